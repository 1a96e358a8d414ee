/*
 * Example of the data-access library (001/005/006/007/008): creates the GZ_RY_JBXX data-access
 * object through DataAccess as App.config names it (DAL = CYVEREL.DAL), then, in the database that
 * ConnectionString points at (the SQL Server stand-in in stubs/SqlServer with its schema and seed),
 * adds a person to unit 0001, reads the person back, updates and lists them, and removes them again.
 */
using System;
using System.Data;
using CYVEREL.DALFactory;
using CYVEREL.IDAL;

namespace DataAccessExample
{
    static class Program
    {
        static int Main()
        {
            IGZ_RY_JBXX dal = DataAccess.CreateGZ_RY_JBXX();
            Console.WriteLine("DAL: " + dal.GetType().FullName);

            // As the forms do, every text field holds "" where there is nothing to say.
            var person = new CYVEREL.Model.GZ_RY_JBXX();
            foreach (var p in person.GetType().GetProperties())
            {
                if (p.PropertyType == typeof(string) && p.CanWrite) p.SetValue(person, "");
            }
            person.RYBM = "000100099";
            person.DWBM = "0001";
            person.BMBM = "01";
            person.XM = "张三";
            person.SEX = "1";
            person.MZ = "01";
            person.CSNY = "19800101";
            person.GZSFBM = "21";
            person.RYXH = 1;
            Console.WriteLine("Add: " + dal.Add(person));

            CYVEREL.Model.GZ_RY_JBXX read = dal.GetModel(person.RYBM, person.DWBM);
            Console.WriteLine("Read back: {0} {1} sex {2} born {3} unit {4} department {5} identity {6}",
                read.RYBM, read.XM, read.SEX, read.CSNY, read.DWBM, read.BMBM, read.GZSFBM);

            read.XM = "张三丰";
            Console.WriteLine("Update: " + dal.Update(read));

            foreach (DataRow row in dal.GetList("DWBM='0001'").Tables[0].Rows)
            {
                Console.WriteLine("Listed: {0} {1}", row["RYBM"], row["XM"]);
            }

            Console.WriteLine("Delete: " + dal.Delete(person.RYBM, person.DWBM));
            return 0;
        }
    }
}
