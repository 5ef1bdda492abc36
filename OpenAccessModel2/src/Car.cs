using System.Linq;
using System.Web;
using System.ComponentModel.DataAnnotations;
using Telerik.OpenAccess;

namespace OpenAccessModel2
{
    // This is our data object. OpenAccess will model the underlying data structure
    // according to the public properties. OpenAccess will also persist and query data
    // according to these properties.
    //
    // An AccessTypeAttribute(PropertyAccess) is applied to the class. OpenAccess will retrieve and set data through the
    // public accessors (i.e. properties) and ignore non-public properties and other members.
    //
    // The class deriving from PersistenceCapable - required for every persistable class.

    [AccessType(PropertyAccess)]
    public partial class Car : PersistenceCapable
    {
        /// <summary>
        /// The parameterless constructor sets nothing, so the three NotNull strings stay null until
        /// assigned and must be set before the car is stored.
        /// </summary>
        public Car()
        {
        }

        /// <summary>
        /// Gets or sets the unique identifier for the Car. (Primary key)
        /// </summary>
        public virtual int CarID
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the model name of the car.
        /// </summary>
        [NotNull]
        public virtual string ModelName
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the description of the car.
        /// </summary>
        [NotNull]
        [Column]
        public virtual string Description
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the file name of the image of the car.
        /// </summary>
        [NotNull]
        public virtual string ImageFileName
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the category ID of the car.
        /// </summary>
        public virtual int CategoryId
        {
            // This holds the category's ID only, alongside the RentalRate reference below; nothing
            // in this class keeps it in step with Category.Cars.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the rental rate of the car.
        /// </summary>
        public virtual RentalRate RentalRate
        {
            // This is null until set, since the constructor assigns nothing.
            get;
            set;
        }
    }
}
