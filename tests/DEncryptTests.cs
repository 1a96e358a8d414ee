/*
 * Checks that DEncrypt.Encrypt changes a connection string, that Decrypt restores it, and that
 * Decrypt returns text that was never encrypted unchanged.
 */
using GalneLio;
using Xunit;

namespace NB.Tests
{
    public class DEncryptTests
    {
        [Fact]
        public void EncryptDecryptRoundTripAndPlainTextPassesThrough()
        {
            const string conn = "Data Source=127.0.0.1,14330;Initial Catalog=nb;User ID=sa;Password=x";
            string secret = DEncrypt.Encrypt(conn);
            Assert.NotEqual(conn, secret);
            Assert.Equal(conn, DEncrypt.Decrypt(secret));
            Assert.Equal(conn, DEncrypt.Decrypt(conn));
        }
    }
}
