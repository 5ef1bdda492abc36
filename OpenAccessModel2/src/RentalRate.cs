using System;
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
    public partial class RentalRate : PersistenceCapable
    {
        /// <summary>
        /// FromDate and ToDate are stored as given, with no check that FromDate comes before ToDate
        /// and no check that the rate is positive.
        /// </summary>
        public RentalRate(Category category, DateTime fromDate, DateTime toDate, decimal rate)
        {
            // Only the category's ID is copied, so the category must not be null, and a category
            // whose ID has not yet been assigned gives zero here; the rate is not added to
            // category.RentalRates.
            this.RatesCategoryID = category.CategoryID;
            this.FromDate = fromDate;
            this.ToDate = toDate;
            this.Rate = rate;
        }

        /// <summary>
        /// Gets or sets the date since the daily rate is effective for the specified category.
        /// </summary>
        [NotNull]
        public virtual DateTime FromDate
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the date unil the daily rate is effective for the specified category.
        /// </summary>
        [NotNull]
        public virtual DateTime ToDate
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Unit Price. 
        /// </summary>
        public virtual decimal Rate
        {
            get;
            set;
        }

        /// <summary>
        /// Gets the Category ID.
        /// </summary>
        public virtual int RatesCategoryID
        {
            get;
            set;
        }

    }
}
