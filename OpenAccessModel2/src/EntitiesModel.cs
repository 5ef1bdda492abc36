using System.Linq;
using Telerik.OpenAccess;

namespace OpenAccessModel2
{
    /// <summary>
    /// The context of the cars database, named by the "CarsConnection" connection string of the
    /// program's configuration file. Each entity set is a query of its table, read when it is
    /// enumerated.
    /// </summary>
    public partial class EntitiesModel : OpenAccessContext, ICarsUnitOfWork
    {
        public EntitiesModel()
            : base("CarsConnection")
        {
        }

        public IQueryable<RentalRate> RentalRates => this.GetAll<RentalRate>();

        public IQueryable<RentalOrder> RentalOrders => this.GetAll<RentalOrder>();

        public IQueryable<Employee> Employees => this.GetAll<Employee>();

        public IQueryable<Customer> Customers => this.GetAll<Customer>();

        public IQueryable<Category> Categories => this.GetAll<Category>();

        public IQueryable<Car> Cars => this.GetAll<Car>();
    }
}
