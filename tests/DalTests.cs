/*
 * Tests of the data-access layer (006) as the program reaches it: through 007's DataAccess, which
 * loads the assembly named in appSettings "DAL" (tests/app.config).
 */
using CYVEREL.DALFactory;
using Xunit;

namespace NB.Tests
{
    public class DalTests
    {
        [Fact]
        public void DataAccessCreatesTheDalClassOfTheConfiguredAssembly()
        {
            Assert.IsType<CYVEREL.DAL.GZ_RY_JBXX>(DataAccess.CreateGZ_RY_JBXX());
        }
    }
}
