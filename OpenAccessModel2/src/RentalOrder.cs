/*
 * Holds a rental order's seventeen persistent fields and sends every property read and write
 * through a static accessor pair. Each pair either uses the private backing field or hands the
 * call to an attached OpenAccess state manager, together with a fixed managed field number. The
 * manager works back through ReplaceField and ProvideField, which map the same numbers to fields,
 * and through the flags, key-copy and instance-creation methods. A static constructor registers
 * the type, its fields in that numbered order, an integer identity type and a factory. The
 * accessor numbers, both switches and the registry array must stay in step.
 */
namespace OpenAccessModel2 {
    using System;
    
    
    /// <summary>
    /// This class represents the persisted class OpenAccessModel2.RentalOrder. Instances of this class can be persisted in a Telerik OpenAccess ORM database.
    /// </summary>
    public class RentalOrder : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable {
        
        /// <summary>
        /// Key field, managed number 15. Its getter never consults the state manager. The key-copy
        /// and object-id methods read and write it directly, so the value here is the one that goes
        /// into, or comes out of, the object's IntIdentity.
        /// </summary>
        private int _rentalOrderID;
        
        /// <summary>
        /// Backing fields hold a value only when it is set while no manager is attached, or when
        /// the manager supplies one through OpenAccessEnhancedReplaceField. While managed, the Set
        /// accessors pass old and new values to the manager and return without writing here. Null
        /// is a legal value for every Nullable field and passes through both paths unchanged.
        /// </summary>
        private System.Nullable<System.DateTime> _dateProcessed;
        
        /// <summary>
        /// Managed number 7. It is stored apart from _employee (number 6), and nothing in this
        /// class copies one into the other or checks that they agree.
        /// </summary>
        private int _employeeID;
        
        /// <summary>
        /// Managed number 3. It is independent of the _customer reference at number 2, just as
        /// _carID (number 1) is independent of _car (number 0).
        /// </summary>
        private int _customerID;
        
        private int _carID;
        
        /// <summary>
        /// Managed number 16, the highest index. Its accessors use the string-specific
        /// GetStringField and SetStringField calls rather than the generic ones.
        /// </summary>
        private string _tankLevel;
        
        /// <summary>
        /// Numbers follow the alphabetical order of field names, not declaration order, so
        /// _mileageStart is 9 and _mileageEnd is 8. Swapping them in one place but not the others
        /// would load each value into the wrong field.
        /// </summary>
        private System.Nullable<int> _mileageStart;
        
        private System.Nullable<int> _mileageEnd;
        
        private System.Nullable<System.DateTime> _rentStartDate;
        
        private System.Nullable<System.DateTime> _rentEndDate;
        
        /// <summary>
        /// Managed number 5. The class never derives it from the two rent dates; it holds whatever
        /// value is set or loaded.
        /// </summary>
        private System.Nullable<int> _days;
        
        /// <summary>
        /// Managed number 12, with _orderTotal at 11. Both are nullable decimals, and no code here
        /// multiplies rate by days to produce a total.
        /// </summary>
        private System.Nullable<decimal> _rateApplied;
        
        private System.Nullable<decimal> _orderTotal;
        
        private string _orderStatus;
        
        /// <summary>
        /// Reference fields _car, _customer and _employee (numbers 0, 2 and 6) use the object-field
        /// manager calls. Their accessors check only for a manager and never look at the flags.
        /// </summary>
        private Car _car;
        
        private Customer _customer;
        
        private Employee _employee;
        
        /// <summary>
        /// This is never assigned in the static constructor or an initializer, so it keeps its
        /// default of 0 and every managed number equals its local index. Each accessor adds it and
        /// both switches subtract it again, so the two operations cancel for any value.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        
        /// <summary>
        /// Null while the object is not managed, and every query and accessor tests for that first.
        /// Because it is NonSerialized, a serialized and restored copy comes back with null and
        /// behaves as a plain object.
        /// </summary>
        [System.NonSerialized]
        protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
        
        /// <summary>
        /// Written only by OpenAccessEnhancedReplaceFlags, using the value the manager returns.
        /// Value getters intercept only when this is greater than 0, while value setters intercept
        /// whenever it is not 0. It starts at 0 and, being NonSerialized, is 0 again after
        /// deserialization.
        /// </summary>
        [System.NonSerialized]
        protected short OpenAccessEnhancedFlags;
        
        /// <summary>
        /// Set to 17 in the static constructor. That matches the 17 registry entries, the 17 switch
        /// cases and the count returned by OpenAccessEnhancedGetManagedFieldCount.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;
        
        /// <summary>
        /// The getter always returns the backing field, because its accessor has no manager path.
        /// The setter still goes to the manager whenever one is attached, whatever the flags hold.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Style", "CA1400:PInvokeEntryPointsShouldExist")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
        public virtual int RentalOrderID {
            get {
                return OpenAccessEnhancedGet_rentalOrderID(this);
            }
            set {
                OpenAccessEnhancedSet_rentalOrderID(this, value);
            }
        }
        
        /// <summary>
        /// Like every property here, this only forwards to the static pair. Outside callers
        /// therefore get the same choice between the managed path and the direct field as the
        /// accessor makes.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Style", "CA1400:PInvokeEntryPointsShouldExist")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
        public virtual System.Nullable<System.DateTime> DateProcessed {
            get {
                return OpenAccessEnhancedGet_dateProcessed(this);
            }
            set {
                OpenAccessEnhancedSet_dateProcessed(this, value);
            }
        }
        
        /// <summary>
        /// The plain int id is separate from the Employee reference property. Setting one leaves
        /// the other as it was.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Style", "CA1400:PInvokeEntryPointsShouldExist")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
        public virtual int EmployeeID {
            get {
                return OpenAccessEnhancedGet_employeeID(this);
            }
            set {
                OpenAccessEnhancedSet_employeeID(this, value);
            }
        }
        
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Style", "CA1400:PInvokeEntryPointsShouldExist")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
        public virtual int CustomerID {
            get {
                return OpenAccessEnhancedGet_customerID(this);
            }
            set {
                OpenAccessEnhancedSet_customerID(this, value);
            }
        }
        
        /// <summary>
        /// Setting CarID does not change Car, and assigning Car does not change CarID. They are
        /// distinct managed fields, numbers 1 and 0.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Style", "CA1400:PInvokeEntryPointsShouldExist")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
        public virtual int CarID {
            get {
                return OpenAccessEnhancedGet_carID(this);
            }
            set {
                OpenAccessEnhancedSet_carID(this, value);
            }
        }
        
        /// <summary>
        /// A string may be null or empty; both accessor paths pass it along without checks.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Style", "CA1400:PInvokeEntryPointsShouldExist")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
        public virtual string TankLevel {
            get {
                return OpenAccessEnhancedGet_tankLevel(this);
            }
            set {
                OpenAccessEnhancedSet_tankLevel(this, value);
            }
        }
        
        /// <summary>
        /// Kept separately from MileageEnd, and the class enforces no order between the two, for
        /// example that the start is at most the end.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Style", "CA1400:PInvokeEntryPointsShouldExist")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
        public virtual System.Nullable<int> MileageStart {
            get {
                return OpenAccessEnhancedGet_mileageStart(this);
            }
            set {
                OpenAccessEnhancedSet_mileageStart(this, value);
            }
        }
        
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Style", "CA1400:PInvokeEntryPointsShouldExist")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
        public virtual System.Nullable<int> MileageEnd {
            get {
                return OpenAccessEnhancedGet_mileageEnd(this);
            }
            set {
                OpenAccessEnhancedSet_mileageEnd(this, value);
            }
        }
        
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Style", "CA1400:PInvokeEntryPointsShouldExist")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
        public virtual System.Nullable<System.DateTime> RentStartDate {
            get {
                return OpenAccessEnhancedGet_rentStartDate(this);
            }
            set {
                OpenAccessEnhancedSet_rentStartDate(this, value);
            }
        }
        
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Style", "CA1400:PInvokeEntryPointsShouldExist")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
        public virtual System.Nullable<System.DateTime> RentEndDate {
            get {
                return OpenAccessEnhancedGet_rentEndDate(this);
            }
            set {
                OpenAccessEnhancedSet_rentEndDate(this, value);
            }
        }
        
        /// <summary>
        /// Not computed from RentStartDate and RentEndDate; a caller must set it.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Style", "CA1400:PInvokeEntryPointsShouldExist")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
        public virtual System.Nullable<int> Days {
            get {
                return OpenAccessEnhancedGet_days(this);
            }
            set {
                OpenAccessEnhancedSet_days(this, value);
            }
        }
        
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Style", "CA1400:PInvokeEntryPointsShouldExist")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
        public virtual System.Nullable<decimal> RateApplied {
            get {
                return OpenAccessEnhancedGet_rateApplied(this);
            }
            set {
                OpenAccessEnhancedSet_rateApplied(this, value);
            }
        }
        
        /// <summary>
        /// Stored as set or loaded; no arithmetic on RateApplied or Days happens here.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Style", "CA1400:PInvokeEntryPointsShouldExist")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
        public virtual System.Nullable<decimal> OrderTotal {
            get {
                return OpenAccessEnhancedGet_orderTotal(this);
            }
            set {
                OpenAccessEnhancedSet_orderTotal(this, value);
            }
        }
        
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Style", "CA1400:PInvokeEntryPointsShouldExist")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
        public virtual string OrderStatus {
            get {
                return OpenAccessEnhancedGet_orderStatus(this);
            }
            set {
                OpenAccessEnhancedSet_orderStatus(this, value);
            }
        }
        
        /// <summary>
        /// Reads go through OpenAccessEnhancedGet_car. With a manager attached, that may return an
        /// object fetched by the manager instead of the current _car.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Style", "CA1400:PInvokeEntryPointsShouldExist")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
        public virtual Car Car {
            get {
                return OpenAccessEnhancedGet_car(this);
            }
            set {
                OpenAccessEnhancedSet_car(this, value);
            }
        }
        
        /// <summary>
        /// A reference property, managed number 2. Its accessor ignores the flags and needs only an
        /// attached manager to delegate.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Style", "CA1400:PInvokeEntryPointsShouldExist")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
        public virtual Customer Customer {
            get {
                return OpenAccessEnhancedGet_customer(this);
            }
            set {
                OpenAccessEnhancedSet_customer(this, value);
            }
        }
        
        /// <summary>
        /// A reference property, managed number 6. Assigning it does not touch EmployeeID, which is
        /// number 7.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Style", "CA1400:PInvokeEntryPointsShouldExist")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
        public virtual Employee Employee {
            get {
                return OpenAccessEnhancedGet_employee(this);
            }
            set {
                OpenAccessEnhancedSet_employee(this, value);
            }
        }
        
        /// <summary>
        /// All six state queries answer false when no manager is attached. A freshly constructed
        /// RentalOrder therefore reports not persistent, not transactional, not new, not dirty and
        /// not deleted.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification="<Pending>")]
        public bool OpenAccessEnhancedIsPersistent() {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.IsPersistent(this);
        }
        
        /// <summary>
        /// Delegates to the manager's IsTransactional with this instance; otherwise false.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification="<Pending>")]
        public bool OpenAccessEnhancedIsTransactional() {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.IsTransactional(this);
        }
        
        /// <summary>
        /// A new, unattached instance answers false here, not true, because the null check runs
        /// first.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification="<Pending>")]
        public bool OpenAccessEnhancedIsNew() {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.IsNew(this);
        }
        
        /// <summary>
        /// The field name is passed to the manager unchanged; this method does not check it against
        /// the seventeen registered names.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification="<Pending>")]
        public bool OpenAccessEnhancedIsDirty(string fieldName) {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
        }
        
        /// <summary>
        /// Returns false without a manager; otherwise it is the manager's IsDeleted answer for this
        /// instance.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification="<Pending>")]
        public bool OpenAccessEnhancedIsDeleted() {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.IsDeleted(this);
        }
        
        /// <summary>
        /// A silent no-op when unmanaged, so marking a field dirty before the object is attached
        /// has no lasting effect.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification="<Pending>")]
        public void OpenAccessEnhancedMakeDirty(string fieldName) {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return;
            }
            this.OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
        }
        
        /// <summary>
        /// Returns null rather than throwing when unmanaged, so callers must null-check the result.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification="<Pending>")]
        public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager() {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return null;
            }
            return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }
        
        /// <summary>
        /// Returns null while unmanaged. OpenAccessEnhancedNewObjectIdInstance builds an id from
        /// _rentalOrderID without needing a manager.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification="<Pending>")]
        public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId() {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return null;
            }
            return this.OpenAccessEnhancedStateManager.GetObjectId(this);
        }
        
        /// <summary>
        /// Reference getter for managed number 0. With a manager attached and field 0 reported not
        /// loaded, it returns the manager's GetObjectField result, with the current _car passed in
        /// and the result cast to Car. An object of another type would make the cast throw
        /// InvalidCastException. In every other case it returns _car directly.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification="<Pending>")]
        public static Car OpenAccessEnhancedGet_car(RentalOrder owner) {
            // The manager reference is read once into tmp, so the null test and the later calls
            // use the same manager.
            Telerik.OpenAccess.SPI.dataobjects.StateManager tmp = owner.OpenAccessEnhancedStateManager;
            if ((tmp != null)) {
                int managedFieldNumber = 0 + OpenAccessEnhancedInheritedFieldCount;
                if ((tmp.IsLoaded(owner, managedFieldNumber) == false)) {
                    return ((Car)(tmp.GetObjectField(owner, managedFieldNumber, owner._car)));
                }
            }
            return owner._car;
        }
        
        /// <summary>
        /// With a manager, the old and new references go to SetObjectField and _car is not assigned
        /// here. Without one, _car is overwritten directly. Null is accepted on both paths.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification="<Pending>")]
        public static void OpenAccessEnhancedSet_car(RentalOrder owner, Car value) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager tmp = owner.OpenAccessEnhancedStateManager;
            if ((tmp != null)) {
                int i = 0 + OpenAccessEnhancedInheritedFieldCount;
                tmp.SetObjectField(owner, i, owner._car, value);
            }
            else {
                owner._car = value;
            }
        }
        
        /// <summary>
        /// Three tests in order: flags greater than 0, a manager present, field 1 not loaded.
        /// Example: flags 0 with a manager attached still returns _carID directly. Flags 1, a
        /// manager and an unloaded field returns GetField&lt;int&gt;(owner, 1, _carID).
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification="<Pending>")]
        public static int OpenAccessEnhancedGet_carID(RentalOrder owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager tmp = owner.OpenAccessEnhancedStateManager;
                if ((tmp != null)) {
                    int managedFieldNumber = 1 + OpenAccessEnhancedInheritedFieldCount;
                    if ((tmp.IsLoaded(owner, managedFieldNumber) == false)) {
                        return tmp.GetField<int>(owner, managedFieldNumber, owner._carID);
                    }
                }
            }
            return owner._carID;
        }
        
        /// <summary>
        /// Uses not-equal-to-0, unlike the getter's greater-than-0. With flags -1 the setter goes
        /// through the manager while the getter reads the field directly.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification="<Pending>")]
        public static void OpenAccessEnhancedSet_carID(RentalOrder owner, int value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager tmp = owner.OpenAccessEnhancedStateManager;
                if ((tmp != null)) {
                    int i = 1 + OpenAccessEnhancedInheritedFieldCount;
                    tmp.SetField<int>(owner, i, owner._carID, value);
                    // Returning here skips the direct assignment below, so while managed the
                    // backing field keeps its old value.
                    return;
                }
            }
            owner._carID = value;
        }
        
        /// <summary>
        /// Same pattern as the car getter, for managed number 2, with the result cast to Customer.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification="<Pending>")]
        public static Customer OpenAccessEnhancedGet_customer(RentalOrder owner) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager tmp = owner.OpenAccessEnhancedStateManager;
            if ((tmp != null)) {
                int managedFieldNumber = 2 + OpenAccessEnhancedInheritedFieldCount;
                if ((tmp.IsLoaded(owner, managedFieldNumber) == false)) {
                    return ((Customer)(tmp.GetObjectField(owner, managedFieldNumber, owner._customer)));
                }
            }
            return owner._customer;
        }
        
        /// <summary>
        /// Managed number 2. The manager receives both the current _customer and the new value;
        /// only the unmanaged branch writes the field.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification="<Pending>")]
        public static void OpenAccessEnhancedSet_customer(RentalOrder owner, Customer value) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager tmp = owner.OpenAccessEnhancedStateManager;
            if ((tmp != null)) {
                int i = 2 + OpenAccessEnhancedInheritedFieldCount;
                tmp.SetObjectField(owner, i, owner._customer, value);
            }
            else {
                owner._customer = value;
            }
        }
        
        /// <summary>
        /// Int getter for number 3. An int cannot be null, so an unloaded, unmanaged field simply
        /// reads as its default, 0.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification="<Pending>")]
        public static int OpenAccessEnhancedGet_customerID(RentalOrder owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager tmp = owner.OpenAccessEnhancedStateManager;
                if ((tmp != null)) {
                    int managedFieldNumber = 3 + OpenAccessEnhancedInheritedFieldCount;
                    if ((tmp.IsLoaded(owner, managedFieldNumber) == false)) {
                        return tmp.GetField<int>(owner, managedFieldNumber, owner._customerID);
                    }
                }
            }
            return owner._customerID;
        }
        
        /// <summary>
        /// Managed number 3. It routes to SetField&lt;int&gt; whenever flags are not 0 and a
        /// manager exists; otherwise it assigns _customerID.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification="<Pending>")]
        public static void OpenAccessEnhancedSet_customerID(RentalOrder owner, int value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager tmp = owner.OpenAccessEnhancedStateManager;
                if ((tmp != null)) {
                    int i = 3 + OpenAccessEnhancedInheritedFieldCount;
                    tmp.SetField<int>(owner, i, owner._customerID, value);
                    return;
                }
            }
            owner._customerID = value;
        }
        
        /// <summary>
        /// Nullable DateTime getter for number 4. It uses GetNullableField, so the manager can
        /// return null as well as a date.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification="<Pending>")]
        public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_dateProcessed(RentalOrder owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager tmp = owner.OpenAccessEnhancedStateManager;
                if ((tmp != null)) {
                    int managedFieldNumber = 4 + OpenAccessEnhancedInheritedFieldCount;
                    if ((tmp.IsLoaded(owner, managedFieldNumber) == false)) {
                        return tmp.GetNullableField<System.DateTime>(owner, managedFieldNumber, owner._dateProcessed);
                    }
                }
            }
            return owner._dateProcessed;
        }
        
        /// <summary>
        /// Managed number 4. Passes old and new nullable dates to SetNullableField&lt;DateTime&gt;,
        /// or assigns directly when flags are 0 or there is no manager.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification="<Pending>")]
        public static void OpenAccessEnhancedSet_dateProcessed(RentalOrder owner, System.Nullable<System.DateTime> value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager tmp = owner.OpenAccessEnhancedStateManager;
                if ((tmp != null)) {
                    int i = 4 + OpenAccessEnhancedInheritedFieldCount;
                    tmp.SetNullableField<System.DateTime>(owner, i, owner._dateProcessed, value);
                    return;
                }
            }
            owner._dateProcessed = value;
        }
        
        /// <summary>
        /// Nullable int getter for number 5, following the same flag, manager and loaded checks as
        /// the other value fields.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification="<Pending>")]
        public static System.Nullable<int> OpenAccessEnhancedGet_days(RentalOrder owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager tmp = owner.OpenAccessEnhancedStateManager;
                if ((tmp != null)) {
                    int managedFieldNumber = 5 + OpenAccessEnhancedInheritedFieldCount;
                    if ((tmp.IsLoaded(owner, managedFieldNumber) == false)) {
                        return tmp.GetNullableField<int>(owner, managedFieldNumber, owner._days);
                    }
                }
            }
            return owner._days;
        }
        
        /// <summary>
        /// Managed number 5. Null is passed through as is; there is no check against negative or
        /// zero day counts.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification="<Pending>")]
        public static void OpenAccessEnhancedSet_days(RentalOrder owner, System.Nullable<int> value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager tmp = owner.OpenAccessEnhancedStateManager;
                if ((tmp != null)) {
                    int i = 5 + OpenAccessEnhancedInheritedFieldCount;
                    tmp.SetNullableField<int>(owner, i, owner._days, value);
                    return;
                }
            }
            owner._days = value;
        }
        
        /// <summary>
        /// Reference getter for number 6. No flags check, and the GetObjectField result is cast to
        /// Employee.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification="<Pending>")]
        public static Employee OpenAccessEnhancedGet_employee(RentalOrder owner) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager tmp = owner.OpenAccessEnhancedStateManager;
            if ((tmp != null)) {
                int managedFieldNumber = 6 + OpenAccessEnhancedInheritedFieldCount;
                if ((tmp.IsLoaded(owner, managedFieldNumber) == false)) {
                    return ((Employee)(tmp.GetObjectField(owner, managedFieldNumber, owner._employee)));
                }
            }
            return owner._employee;
        }
        
        /// <summary>
        /// Managed number 6. Delegates to SetObjectField when managed; otherwise overwrites
        /// _employee.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification="<Pending>")]
        public static void OpenAccessEnhancedSet_employee(RentalOrder owner, Employee value) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager tmp = owner.OpenAccessEnhancedStateManager;
            if ((tmp != null)) {
                int i = 6 + OpenAccessEnhancedInheritedFieldCount;
                tmp.SetObjectField(owner, i, owner._employee, value);
            }
            else {
                owner._employee = value;
            }
        }
        
        /// <summary>
        /// Int getter for number 7. It returns _employeeID unless flags are positive, a manager
        /// exists and field 7 is not loaded.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification="<Pending>")]
        public static int OpenAccessEnhancedGet_employeeID(RentalOrder owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager tmp = owner.OpenAccessEnhancedStateManager;
                if ((tmp != null)) {
                    int managedFieldNumber = 7 + OpenAccessEnhancedInheritedFieldCount;
                    if ((tmp.IsLoaded(owner, managedFieldNumber) == false)) {
                        return tmp.GetField<int>(owner, managedFieldNumber, owner._employeeID);
                    }
                }
            }
            return owner._employeeID;
        }
        
        /// <summary>
        /// Managed number 7. An early return skips the direct write whenever the manager takes the
        /// value.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification="<Pending>")]
        public static void OpenAccessEnhancedSet_employeeID(RentalOrder owner, int value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager tmp = owner.OpenAccessEnhancedStateManager;
                if ((tmp != null)) {
                    int i = 7 + OpenAccessEnhancedInheritedFieldCount;
                    tmp.SetField<int>(owner, i, owner._employeeID, value);
                    return;
                }
            }
            owner._employeeID = value;
        }
        
        /// <summary>
        /// Managed number 8, not 9: field numbers follow alphabetical order, and "mileageEnd" sorts
        /// before "mileageStart".
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification="<Pending>")]
        public static System.Nullable<int> OpenAccessEnhancedGet_mileageEnd(RentalOrder owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager tmp = owner.OpenAccessEnhancedStateManager;
                if ((tmp != null)) {
                    int managedFieldNumber = 8 + OpenAccessEnhancedInheritedFieldCount;
                    if ((tmp.IsLoaded(owner, managedFieldNumber) == false)) {
                        return tmp.GetNullableField<int>(owner, managedFieldNumber, owner._mileageEnd);
                    }
                }
            }
            return owner._mileageEnd;
        }
        
        /// <summary>
        /// Managed number 8. It must match case 8 in both ReplaceField and ProvideField, which also
        /// point at _mileageEnd.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification="<Pending>")]
        public static void OpenAccessEnhancedSet_mileageEnd(RentalOrder owner, System.Nullable<int> value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager tmp = owner.OpenAccessEnhancedStateManager;
                if ((tmp != null)) {
                    int i = 8 + OpenAccessEnhancedInheritedFieldCount;
                    tmp.SetNullableField<int>(owner, i, owner._mileageEnd, value);
                    return;
                }
            }
            owner._mileageEnd = value;
        }
        
        /// <summary>
        /// Managed number 9, matching case 9 in both switches and the tenth registry entry, which
        /// names _mileageStart.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification="<Pending>")]
        public static System.Nullable<int> OpenAccessEnhancedGet_mileageStart(RentalOrder owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager tmp = owner.OpenAccessEnhancedStateManager;
                if ((tmp != null)) {
                    int managedFieldNumber = 9 + OpenAccessEnhancedInheritedFieldCount;
                    if ((tmp.IsLoaded(owner, managedFieldNumber) == false)) {
                        return tmp.GetNullableField<int>(owner, managedFieldNumber, owner._mileageStart);
                    }
                }
            }
            return owner._mileageStart;
        }
        
        /// <summary>
        /// Managed number 9. Nullable int, handed to SetNullableField&lt;int&gt; while managed.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification="<Pending>")]
        public static void OpenAccessEnhancedSet_mileageStart(RentalOrder owner, System.Nullable<int> value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager tmp = owner.OpenAccessEnhancedStateManager;
                if ((tmp != null)) {
                    int i = 9 + OpenAccessEnhancedInheritedFieldCount;
                    tmp.SetNullableField<int>(owner, i, owner._mileageStart, value);
                    return;
                }
            }
            owner._mileageStart = value;
        }
        
        /// <summary>
        /// String getter for number 10. It uses GetStringField rather than GetField.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification="<Pending>")]
        public static string OpenAccessEnhancedGet_orderStatus(RentalOrder owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager tmp = owner.OpenAccessEnhancedStateManager;
                if ((tmp != null)) {
                    int managedFieldNumber = 10 + OpenAccessEnhancedInheritedFieldCount;
                    if ((tmp.IsLoaded(owner, managedFieldNumber) == false)) {
                        return tmp.GetStringField(owner, managedFieldNumber, owner._orderStatus);
                    }
                }
            }
            return owner._orderStatus;
        }
        
        /// <summary>
        /// Managed number 10. Null and empty strings pass through both paths without change.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification="<Pending>")]
        public static void OpenAccessEnhancedSet_orderStatus(RentalOrder owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager tmp = owner.OpenAccessEnhancedStateManager;
                if ((tmp != null)) {
                    int i = 10 + OpenAccessEnhancedInheritedFieldCount;
                    tmp.SetStringField(owner, i, owner._orderStatus, value);
                    return;
                }
            }
            owner._orderStatus = value;
        }
        
        /// <summary>
        /// Nullable decimal getter for number 11, through GetNullableField&lt;decimal&gt; when
        /// intercepted.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification="<Pending>")]
        public static System.Nullable<decimal> OpenAccessEnhancedGet_orderTotal(RentalOrder owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager tmp = owner.OpenAccessEnhancedStateManager;
                if ((tmp != null)) {
                    int managedFieldNumber = 11 + OpenAccessEnhancedInheritedFieldCount;
                    if ((tmp.IsLoaded(owner, managedFieldNumber) == false)) {
                        return tmp.GetNullableField<decimal>(owner, managedFieldNumber, owner._orderTotal);
                    }
                }
            }
            return owner._orderTotal;
        }
        
        /// <summary>
        /// Managed number 11. The new total is stored as given; there is no rounding or range
        /// check.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification="<Pending>")]
        public static void OpenAccessEnhancedSet_orderTotal(RentalOrder owner, System.Nullable<decimal> value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager tmp = owner.OpenAccessEnhancedStateManager;
                if ((tmp != null)) {
                    int i = 11 + OpenAccessEnhancedInheritedFieldCount;
                    tmp.SetNullableField<decimal>(owner, i, owner._orderTotal, value);
                    return;
                }
            }
            owner._orderTotal = value;
        }
        
        /// <summary>
        /// Nullable decimal getter for number 12, checked in the same order as the other value
        /// fields.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification="<Pending>")]
        public static System.Nullable<decimal> OpenAccessEnhancedGet_rateApplied(RentalOrder owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager tmp = owner.OpenAccessEnhancedStateManager;
                if ((tmp != null)) {
                    int managedFieldNumber = 12 + OpenAccessEnhancedInheritedFieldCount;
                    if ((tmp.IsLoaded(owner, managedFieldNumber) == false)) {
                        return tmp.GetNullableField<decimal>(owner, managedFieldNumber, owner._rateApplied);
                    }
                }
            }
            return owner._rateApplied;
        }
        
        /// <summary>
        /// Managed number 12. Old and new rate values go to SetNullableField&lt;decimal&gt; while
        /// managed.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification="<Pending>")]
        public static void OpenAccessEnhancedSet_rateApplied(RentalOrder owner, System.Nullable<decimal> value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager tmp = owner.OpenAccessEnhancedStateManager;
                if ((tmp != null)) {
                    int i = 12 + OpenAccessEnhancedInheritedFieldCount;
                    tmp.SetNullableField<decimal>(owner, i, owner._rateApplied, value);
                    return;
                }
            }
            owner._rateApplied = value;
        }
        
        /// <summary>
        /// Managed number 13. "rentEndDate" sorts before "rentStartDate", which is 14, and both
        /// sort before "rentalOrderID", which is 15, under ordinal comparison.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification="<Pending>")]
        public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_rentEndDate(RentalOrder owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager tmp = owner.OpenAccessEnhancedStateManager;
                if ((tmp != null)) {
                    int managedFieldNumber = 13 + OpenAccessEnhancedInheritedFieldCount;
                    if ((tmp.IsLoaded(owner, managedFieldNumber) == false)) {
                        return tmp.GetNullableField<System.DateTime>(owner, managedFieldNumber, owner._rentEndDate);
                    }
                }
            }
            return owner._rentEndDate;
        }
        
        /// <summary>
        /// Managed number 13. No check that the end date falls after RentStartDate.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification="<Pending>")]
        public static void OpenAccessEnhancedSet_rentEndDate(RentalOrder owner, System.Nullable<System.DateTime> value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager tmp = owner.OpenAccessEnhancedStateManager;
                if ((tmp != null)) {
                    int i = 13 + OpenAccessEnhancedInheritedFieldCount;
                    tmp.SetNullableField<System.DateTime>(owner, i, owner._rentEndDate, value);
                    return;
                }
            }
            owner._rentEndDate = value;
        }
        
        /// <summary>
        /// Nullable DateTime getter for number 14, matching case 14 and the fifteenth registry
        /// entry.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification="<Pending>")]
        public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_rentStartDate(RentalOrder owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager tmp = owner.OpenAccessEnhancedStateManager;
                if ((tmp != null)) {
                    int managedFieldNumber = 14 + OpenAccessEnhancedInheritedFieldCount;
                    if ((tmp.IsLoaded(owner, managedFieldNumber) == false)) {
                        return tmp.GetNullableField<System.DateTime>(owner, managedFieldNumber, owner._rentStartDate);
                    }
                }
            }
            return owner._rentStartDate;
        }
        
        /// <summary>
        /// Managed number 14. It assigns directly when unmanaged or when flags are 0.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification="<Pending>")]
        public static void OpenAccessEnhancedSet_rentStartDate(RentalOrder owner, System.Nullable<System.DateTime> value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager tmp = owner.OpenAccessEnhancedStateManager;
                if ((tmp != null)) {
                    int i = 14 + OpenAccessEnhancedInheritedFieldCount;
                    tmp.SetNullableField<System.DateTime>(owner, i, owner._rentStartDate, value);
                    return;
                }
            }
            owner._rentStartDate = value;
        }
        
        /// <summary>
        /// Unlike every other getter, this has no flag, manager or loaded check. The key is always
        /// read straight from the field.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification="<Pending>")]
        public static int OpenAccessEnhancedGet_rentalOrderID(RentalOrder owner) {
            return owner._rentalOrderID;
        }
        
        /// <summary>
        /// No flags test: any attached manager receives SetField&lt;int&gt; for number 15, and the
        /// field is left alone. With no manager, the key is assigned directly.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification="<Pending>")]
        public static void OpenAccessEnhancedSet_rentalOrderID(RentalOrder owner, int value) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager tmp = owner.OpenAccessEnhancedStateManager;
            if ((tmp != null)) {
                int i = 15 + OpenAccessEnhancedInheritedFieldCount;
                tmp.SetField<int>(owner, i, owner._rentalOrderID, value);
            }
            else {
                owner._rentalOrderID = value;
            }
        }
        
        /// <summary>
        /// String getter for the last managed number, 16.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification="<Pending>")]
        public static string OpenAccessEnhancedGet_tankLevel(RentalOrder owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager tmp = owner.OpenAccessEnhancedStateManager;
                if ((tmp != null)) {
                    int managedFieldNumber = 16 + OpenAccessEnhancedInheritedFieldCount;
                    if ((tmp.IsLoaded(owner, managedFieldNumber) == false)) {
                        return tmp.GetStringField(owner, managedFieldNumber, owner._tankLevel);
                    }
                }
            }
            return owner._tankLevel;
        }
        
        /// <summary>
        /// Managed number 16. SetStringField is used while managed; otherwise _tankLevel is
        /// overwritten.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification="<Pending>")]
        public static void OpenAccessEnhancedSet_tankLevel(RentalOrder owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager tmp = owner.OpenAccessEnhancedStateManager;
                if ((tmp != null)) {
                    int i = 16 + OpenAccessEnhancedInheritedFieldCount;
                    tmp.SetStringField(owner, i, owner._tankLevel, value);
                    return;
                }
            }
            owner._tankLevel = value;
        }
        
        /// <summary>
        /// With a manager already attached, the current manager decides, through
        /// ReplacingStateManager, what the new reference becomes, and this stores that result. Only
        /// an unmanaged instance takes the argument directly, including null.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification="<Pending>")]
        public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) {
            if ((this.OpenAccessEnhancedStateManager != null)) {
                this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
            }
            else {
                this.OpenAccessEnhancedStateManager = stateManager;
            }
        }
        
        /// <summary>
        /// Called by the manager to push a value into one field. The number is converted back to a
        /// local index (fieldNumber 16 minus 0 gives case 16, _tankLevel) and read from the
        /// matching Replacing call. No null check guards the manager, so calling this while
        /// unmanaged throws NullReferenceException.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification="<Pending>")]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber) {
            // Subtracting the inherited count undoes the offset the accessors add, so case labels
            // stay 0 to 16.
            int index = fieldNumber - OpenAccessEnhancedInheritedFieldCount;
            switch (index) {
                case 0:
                    this._car = ((Car)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    break;
                case 1:
                    this._carID = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    break;
                case 2:
                    this._customer = ((Customer)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    break;
                case 3:
                    this._customerID = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    break;
                case 4:
                    this._dateProcessed = this.OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
                    break;
                case 5:
                    this._days = this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
                    break;
                case 6:
                    this._employee = ((Employee)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    break;
                case 7:
                    this._employeeID = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    break;
                case 8:
                    this._mileageEnd = this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
                    break;
                case 9:
                    this._mileageStart = this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
                    break;
                case 10:
                    this._orderStatus = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 11:
                    this._orderTotal = this.OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
                    break;
                case 12:
                    this._rateApplied = this.OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
                    break;
                case 13:
                    this._rentEndDate = this.OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
                    break;
                case 14:
                    this._rentStartDate = this.OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
                    break;
                case 15:
                    this._rentalOrderID = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    break;
                case 16:
                    this._tankLevel = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                // Any number outside 0 to 16 after the offset, such as 17 or -1, throws
                // MemberAccessException instead of being ignored.
                default:
                    throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
        }
        
        /// <summary>
        /// The reverse of ReplaceField: it hands the current backing value for one field number to
        /// the manager through the matching Provided call. The backing field is read directly, not
        /// through its getter, so no load is triggered. It requires a manager attached.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification="<Pending>")]
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber) {
            int index = fieldNumber - OpenAccessEnhancedInheritedFieldCount;
            switch (index) {
                case 0:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._car);
                    break;
                case 1:
                    this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._carID);
                    break;
                case 2:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._customer);
                    break;
                case 3:
                    this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._customerID);
                    break;
                case 4:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, this._dateProcessed);
                    break;
                case 5:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this._days);
                    break;
                case 6:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._employee);
                    break;
                case 7:
                    this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._employeeID);
                    break;
                case 8:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this._mileageEnd);
                    break;
                case 9:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this._mileageStart);
                    break;
                case 10:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._orderStatus);
                    break;
                case 11:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<decimal>(this, fieldNumber, this._orderTotal);
                    break;
                case 12:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<decimal>(this, fieldNumber, this._rateApplied);
                    break;
                case 13:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, this._rentEndDate);
                    break;
                case 14:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, this._rentStartDate);
                    break;
                case 15:
                    this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._rentalOrderID);
                    break;
                case 16:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._tankLevel);
                    break;
                // Numbers outside 0 to 16 throw MemberAccessException, as in
                // OpenAccessEnhancedReplaceField.
                default:
                    throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }
        
        /// <summary>
        /// A no-op when unmanaged; otherwise the manager's PreSerialize runs for this instance.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification="<Pending>")]
        public virtual void OpenAccessEnhancedPreSerialize() {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return;
            }
            this.OpenAccessEnhancedStateManager.PreSerialize(this);
        }
        
        /// <summary>
        /// Copies the manager's flags into OpenAccessEnhancedFlags, which every value accessor
        /// checks. When unmanaged, the flags keep their current value, 0 for a new instance.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification="<Pending>")]
        public virtual void OpenAccessEnhancedReplaceFlags() {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return;
            }
            this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.ReplacingFlags(this);
        }
        
        /// <summary>
        /// Applies ReplaceField to each number in order. A null array throws, and an empty one does
        /// nothing. A duplicate is replaced twice. An invalid number throws after the earlier
        /// entries have already been applied.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification="<Pending>")]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers) {
            for (int i = 0; (i < fieldNumbers.Length); i = (i + 1)) {
                this.OpenAccessEnhancedReplaceField(fieldNumbers[i]);
            }
        }
        
        /// <summary>
        /// Provides each listed field in array order, with the same empty, duplicate and
        /// invalid-number behaviour as OpenAccessEnhancedReplaceFields.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification="<Pending>")]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers) {
            for (int i = 0; (i < fieldNumbers.Length); i = (i + 1)) {
                this.OpenAccessEnhancedProvideField(fieldNumbers[i]);
            }
        }
        
        /// <summary>
        /// Factory passed to the registry as a CreateInstance delegate. It returns a plain,
        /// unmanaged instance with no manager and flags 0.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification="<Pending>")]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance() {
            return new OpenAccessModel2.RentalOrder();
        }
        
        /// <summary>
        /// Runs once, before first use of the type, and registers the class, its fields, its id
        /// type and its factory with PersistentClassesRegistry.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification="<Pending>")]
        static RentalOrder() {
            // The 17 here must equal the number of rows in fieldInfos and the case count in both
            // switches.
            OpenAccessEnhancedSlotCount = 17;
            // Row order defines the managed numbers: row 0 is _car, row 16 is _tankLevel.
            // Type.GetField looks up each private instance field by name and returns null if a
            // field is renamed without updating the string. The boolean arguments follow the field
            // kind: the key row alone passes true first, the three reference rows pass all false,
            // and every other row passes false, true, false.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldInfos = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] {
                    new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(OpenAccessModel2.RentalOrder).GetField("_car", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), false, false, false, "Car"),
                    new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(OpenAccessModel2.RentalOrder).GetField("_carID", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), false, true, false, "CarID"),
                    new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(OpenAccessModel2.RentalOrder).GetField("_customer", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), false, false, false, "Customer"),
                    new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(OpenAccessModel2.RentalOrder).GetField("_customerID", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), false, true, false, "CustomerID"),
                    new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(OpenAccessModel2.RentalOrder).GetField("_dateProcessed", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), false, true, false, "DateProcessed"),
                    new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(OpenAccessModel2.RentalOrder).GetField("_days", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), false, true, false, "Days"),
                    new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(OpenAccessModel2.RentalOrder).GetField("_employee", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), false, false, false, "Employee"),
                    new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(OpenAccessModel2.RentalOrder).GetField("_employeeID", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), false, true, false, "EmployeeID"),
                    new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(OpenAccessModel2.RentalOrder).GetField("_mileageEnd", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), false, true, false, "MileageEnd"),
                    new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(OpenAccessModel2.RentalOrder).GetField("_mileageStart", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), false, true, false, "MileageStart"),
                    new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(OpenAccessModel2.RentalOrder).GetField("_orderStatus", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), false, true, false, "OrderStatus"),
                    new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(OpenAccessModel2.RentalOrder).GetField("_orderTotal", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), false, true, false, "OrderTotal"),
                    new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(OpenAccessModel2.RentalOrder).GetField("_rateApplied", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), false, true, false, "RateApplied"),
                    new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(OpenAccessModel2.RentalOrder).GetField("_rentEndDate", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), false, true, false, "RentEndDate"),
                    new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(OpenAccessModel2.RentalOrder).GetField("_rentStartDate", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), false, true, false, "RentStartDate"),
                    new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(OpenAccessModel2.RentalOrder).GetField("_rentalOrderID", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), true, false, false, "RentalOrderID"),
                    new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(OpenAccessModel2.RentalOrder).GetField("_tankLevel", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), false, true, false, "TankLevel")};
            // A single int key, which matches the IntIdentity cast in
            // OpenAccessEnhancedCopyKeyFieldsFromObjectId and the IntIdentity built in both
            // OpenAccessEnhancedNewObjectIdInstance overloads.
            System.Type idType = typeof(Telerik.OpenAccess.RT.OID.IntIdentity);
            // Passed as null to RegisterType; no attribute type is supplied for the id.
            System.Type idAttribute = null;
            // Registers a delegate to the private static factory, so the registry can create
            // instances without a public parameterless constructor being called by name.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(OpenAccessModel2.RentalOrder), idType, fieldInfos, idAttribute, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessModel2.RentalOrder.OpenAccessEnhancedCreateInstance));
        }
        
        /// <summary>
        /// Returns 17 plus the inherited count, which is 17 as that count is 0.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification="<Pending>")]
        public static int OpenAccessEnhancedGetManagedFieldCount() {
            return (17 + OpenAccessEnhancedInheritedFieldCount);
        }
        
        /// <summary>
        /// Always throws MemberAccessException, whatever id is passed.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification="<Pending>")]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id) {
            throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }
        
        /// <summary>
        /// Writes the key straight into _rentalOrderID, bypassing the setter and so the manager. An
        /// id that is not an IntIdentity makes the cast throw InvalidCastException. A null id
        /// passes the cast but throws NullReferenceException on getKey.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification="<Pending>")]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id) {
            Telerik.OpenAccess.RT.OID.IntIdentity oid = ((Telerik.OpenAccess.RT.OID.IntIdentity)(id));
            this._rentalOrderID = oid.getKey();
        }
        
        /// <summary>
        /// Builds an IntIdentity for this type from the current backing key. For example,
        /// _rentalOrderID 42 gives an id holding 42, even if the manager holds a pending change
        /// that was never written back to the field.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification="<Pending>")]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance() {
            return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(OpenAccessModel2.RentalOrder), this._rentalOrderID);
        }
        
        /// <summary>
        /// Builds the identity from a string form instead of from this instance's key field, so the
        /// instance's own state plays no part.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification="<Pending>")]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString) {
            return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(OpenAccessModel2.RentalOrder), idString);
        }
        
        /// <summary>
        /// The order matters: the manager must be attached before ReplaceFlags can read flags from
        /// it, and the key is copied last into the fresh instance. With a null manager,
        /// ReplaceFlags returns early and flags stay 0.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification="<Pending>")]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id) {
            OpenAccessModel2.RentalOrder result = new OpenAccessModel2.RentalOrder();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            // The key is written directly, so the new instance carries the id's key before any
            // field is loaded.
            result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            return result;
        }
        
        /// <summary>
        /// Same as the overload above but without a key copy, so _rentalOrderID is left at its
        /// default, 0.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification="<Pending>")]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) {
            OpenAccessModel2.RentalOrder result = new OpenAccessModel2.RentalOrder();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            // Flags are read from the manager just attached; if that manager is null the flags
            // stay 0 and the instance behaves as unmanaged.
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }
    }
}
