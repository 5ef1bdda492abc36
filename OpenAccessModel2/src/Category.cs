using System.Collections.Generic;
using System.Linq;
using System.Web;
using Telerik.OpenAccess;


namespace OpenAccessModel2
{
    // This is our data object.
    //
    // The class deriving from PersistenceCapable - required for every persistable class.
    public class Category : PersistenceCapable
    {
        /// <summary>
        /// Category has no AccessType attribute, unlike Car and RentalRate, and keeps its values in
        /// these private fields behind the public properties.
        /// </summary>
        private int _categoryID;
        private string _categoryName;
        private string _imageFileName;
        /// <summary>
        /// The list is created here, never replaced, and has no setter, so callers add and remove
        /// rates on this same instance; it is never null, and a new category starts with no rates.
        /// </summary>
        private IList<RentalRate> _rentalRates = new List<RentalRate>();
        /// <summary>
        /// Like the rates list, this is created once and exposed without a setter, so a new
        /// category has an empty car list rather than null and cars are added to it directly.
        /// </summary>
        private IList<Car> _cars = new List<Car>();

        public Category()
        {
        }

        /// <summary>
        /// Gets or sets the unique identifier for the Category. (Primary key)
        /// </summary>
        public virtual int CategoryID
        {
            get
            {
                return _categoryID;
            }
            set
            {
                _categoryID = value;
            }
        }

        /// <summary>
        /// Gets or sets the name of the Category.
        /// </summary>
        public virtual string CategoryName
        {
            get
            {
                return _categoryName;
            }
            set
            {
                _categoryName = value;
            }
        }

        /// <summary>
        /// Gets or sets the image name of the Category.
        /// </summary>
        public virtual string ImageFileName
        {
            get
            {
                return _imageFileName;
            }
            set
            {
                _imageFileName = value;
            }
        }

        /// <summary>
        /// Gets the collection of category rates for the car category.
        /// </summary>
        public virtual IList<RentalRate> RentalRates
        {
            get
            {
                return _rentalRates;
            }
        }


        /// <summary>
        /// Gets the collection of cars for the car category.
        /// </summary>
        public virtual IList<Car> Cars
        {
            get
            {
                return _cars;
            }
        }
    }
}
