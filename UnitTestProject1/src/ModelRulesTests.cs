/*
 * Tests the enhanced model classes with no state manager attached: field numbers outside a class's
 * managed range are refused, object ids pass a key from id to object but not back, and a detached
 * object keeps its values in plain fields and reports no persistence state.
 */
using System;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using OpenAccessModel2;
using Telerik.OpenAccess;

namespace UnitTestProject1
{
    /// <summary>
    /// The rules that the enhanced model classes keep without a state manager.
    /// </summary>
    [TestClass]
    public class ModelRulesTests
    {
        [TestMethod]
        public void FieldNumbersOutsideAClassesSlotsAreRefused()
        {
            // Tries the two numbers just outside the valid range 0 to slots-1; for a class with 5
            // managed fields these are -1 and 5, and both replace and provide must throw.
            Action<Action<int>, Action<int>, int> refusesOutside = (replace, provide, slots) =>
            {
                foreach (var field in new[] { -1, slots })
                {
                    Assert.ThrowsException<MemberAccessException>(() => replace(field));
                    Assert.ThrowsException<MemberAccessException>(() => provide(field));
                }
            };
            refusesOutside(new Customer().OpenAccessEnhancedReplaceField, new Customer().OpenAccessEnhancedProvideField, Customer.OpenAccessEnhancedGetManagedFieldCount());
            refusesOutside(new Employee().OpenAccessEnhancedReplaceField, new Employee().OpenAccessEnhancedProvideField, Employee.OpenAccessEnhancedGetManagedFieldCount());
            refusesOutside(new RentalOrder().OpenAccessEnhancedReplaceField, new RentalOrder().OpenAccessEnhancedProvideField, RentalOrder.OpenAccessEnhancedGetManagedFieldCount());
            refusesOutside(new RentalRate().OpenAccessEnhancedReplaceField, new RentalRate().OpenAccessEnhancedProvideField, RentalRate.OpenAccessEnhancedGetManagedFieldCount());
        }

        [TestMethod]
        public void ObjectIdsCarryTheKeyOnlyFromIdToObject()
        {
            IObjectId id = new RentalRate { RentalRateID = 7 }.OpenAccessEnhancedNewObjectIdInstance();
            var loaded = (RentalRate)new RentalRate().OpenAccessEnhancedNewInstance(null, id);
            Assert.AreEqual(7, loaded.RentalRateID);
            // Copying the key from an object back into an id must throw, even though the id came
            // from an object of the same class.
            Assert.ThrowsException<MemberAccessException>(() => loaded.OpenAccessEnhancedCopyKeyFieldsToObjectId(id));

            var customer = new Customer();
            // An id can also be built from a string giving the type name and the key, separated by
            // a colon.
            customer.OpenAccessEnhancedCopyKeyFieldsFromObjectId(customer.OpenAccessEnhancedNewObjectIdInstance("OpenAccessModel2.Customer:12"));
            Assert.AreEqual(12, customer.CustomerID);
            // The id here comes from an Employee, yet RentalOrder takes its key 3 as
            // RentalOrderID.
            var order = (RentalOrder)new RentalOrder().OpenAccessEnhancedNewInstance(null, new Employee { EmployeeID = 3 }.OpenAccessEnhancedNewObjectIdInstance());
            Assert.AreEqual(3, order.RentalOrderID);
        }

        [TestMethod]
        public void DetachedObjectsKeepTheirValuesInTheirFields()
        {
            var employee = new Employee { FullName = "Ana Lopez", HourlySalary = 18.5m };
            // With no state manager, marking a field dirty must leave no dirty mark and keep the
            // values set above.
            employee.OpenAccessEnhancedMakeDirty("FullName");

            Assert.AreEqual("Ana Lopez", employee.FullName);
            Assert.AreEqual(18.5m, employee.HourlySalary);
            Assert.IsFalse(employee.OpenAccessEnhancedIsPersistent());
            Assert.IsFalse(employee.OpenAccessEnhancedIsDirty("FullName"));
            Assert.IsNull(employee.OpenAccessEnhancedGetObjectId());
            Assert.IsNull(employee.OpenAccessEnhancedGetPersistenceManager());
            // A new Employee must start with an empty RentalOrders collection, not null.
            Assert.AreEqual(0, employee.RentalOrders.Count);
        }
    }
}
