/*
 * Integration tests that start ConsumerProject's Program1.Main through reflection and read
 * EntitiesModel's entity sets. They run against a database already holding known sample rows. One
 * test empties the Car table for the run and restores it afterwards.
 */
using System;
using System.Linq;
using System.Reflection;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using OpenAccessModel2;

namespace UnitTestProject1
{
    /// <summary>
    /// Runs against the sample rows of db/cars.sql, which scripts/setup.sh loads.
    /// </summary>
    [TestClass]
    public class CarsDatabaseTests
    {
        private static void RunProgram()
        {
            // Passing true makes Type.GetType throw if ConsumerProject cannot be loaded. Main is
            // looked up as non-public static.
            var main = Type.GetType("ConsumerProject.Program1, ConsumerProject", true)
                .GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
            // Main gets an empty args array, and any exception it throws arrives wrapped in
            // TargetInvocationException.
            main.Invoke(null, new object[] { new string[0] });
        }

        private static void Execute(string sql)
        {
            // The model is used only for its connection. The connection and the command are
            // disposed after the single statement.
            using (var conn = new EntitiesModel().Connection)
            using (var cmd = conn.CreateCommand())
            {
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();
            }
        }

        [TestMethod]
        public void ProgramReadsTheCarsOfTheStoredProcedure()
        {
            // Passes as long as Main completes without throwing.
            RunProgram();
        }

        [TestMethod]
        public void ProgramRunsWhenTheStoredProcedureReturnsNoRows()
        {
            // Copies Car into car_hold and then empties Car, so the program sees no rows.
            Execute("CREATE TABLE car_hold AS TABLE Car; DELETE FROM Car");
            try
            {
                RunProgram();
            }
            finally
            {
                // Runs even if the program throws, putting the rows back and dropping the copy so
                // the later tests see the sample data.
                Execute("INSERT INTO Car SELECT * FROM car_hold; DROP TABLE car_hold");
            }
        }

        [TestMethod]
        public void EntitySetsReturnTheStoredRows()
        {
            var model = new EntitiesModel();

            // Ordering by CarID fixes the sequence that the array is compared against.
            CollectionAssert.AreEqual(new[] { "Corolla", "Golf", "RAV4" }, model.Cars.OrderBy(c => c.CarID).Select(c => c.ModelName).ToArray());
            Assert.AreEqual("SUV", model.Categories.Single(c => c.CategoryID == 2).CategoryName);
            var rate = model.RentalRates.Single(r => r.RentalRateID == 2);
            Assert.AreEqual(60m, rate.Daily);
            Assert.AreEqual(new DateTime(2026, 12, 31), rate.ToDate);
            var order = model.RentalOrders.Single();
            Assert.AreEqual(3, order.Days);
            Assert.AreEqual("Closed", order.OrderStatus);
            Assert.AreEqual(18.50m, model.Employees.Single().HourlySalary);
            Assert.AreEqual("62701", model.Customers.Single().ZIPCode);
        }
    }
}
