/*
 * JustMock tests that arrange return values on mocks of an abstract data reader and of OpenAccess
 * connection and command types, then assert the arranged values come back; each test builds its
 * own mocks.
 */
using OpenAccessModel2;
using System.Collections.Generic;
using System.Data.Common;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Telerik.OpenAccess.Data.Common;
using Telerik.JustMock;

namespace UnitTestProject1
{
    [TestClass]
    public class UnitTest1
    {
        [TestMethod]
        public void TestAbstract()
        {
            DbDataReader mock = Mock.Create<DbDataReader>();

            // The arrangement makes HasRows return true without any underlying data source.
            Mock.Arrange(() => mock.HasRows).Returns(true);
            bool actual = mock.HasRows;
            Assert.IsTrue(actual);
        }

        [TestMethod]
        public void TestOAConnection()
        {
            // Constructor.NotMocked runs the real constructor, so only the arranged CreateCommand
            // call is faked.
            OAConnection oaConnectionMock = Mock.Create<OAConnection>(Constructor.NotMocked);

            OACommand expectedCommand = Mock.Create<OACommand>();
            expectedCommand.CommandText = "test command";

            Mock.Arrange(() => oaConnectionMock.CreateCommand()).Returns(expectedCommand);

            OACommand returnedCommand = oaConnectionMock.CreateCommand();

            // Comparing CommandText checks that the arranged command instance is what
            // CreateCommand returned.
            Assert.AreEqual(expectedCommand.CommandText, returnedCommand.CommandText);
        }

        [TestMethod]
        public void TestOACommand()
        {
            OACommand oaCommandMock = Mock.Create<OACommand>();

            string expected = "Test";

            Mock.Arrange(() => oaCommandMock.CommandText).Returns(expected);
            string actual = oaCommandMock.CommandText;

            Assert.AreEqual(expected, actual);
        }

        /// <summary>
        /// Builds a one-element list holding a default-constructed Car.
        /// </summary>
        public IEnumerable<Car> FakeCollection()
        {
            return new List<Car>()
            {
                new Car()
            };
        }
    }
}
