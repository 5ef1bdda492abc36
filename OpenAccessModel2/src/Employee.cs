/*
 * Defines Employee as a persistent entity whose eight backing fields are read and written either
 * directly or through an attached state manager, depending on whether one is attached and on a
 * short flags value it supplies. Each property delegates to a static getter or setter. Those
 * accessors use a slot number, the inherited-field offset plus a fixed index from 0 to 7, to tell
 * the state manager which field is meant. The state manager pushes values into fields with the
 * replace methods and pulls them out with the provide methods, using the same slot numbering. The
 * static constructor registers the type, its field list and its integer identity type with the
 * persistence registry when the class is first used.
 */
using System;
using System.Collections.Generic;
using OpenAccessModel2;
using System.ComponentModel;

namespace OpenAccessModel2
{
    /// <summary>
    /// Implements the persistence-capable contract, so that code outside the class can read and
    /// write the private fields by slot number without touching the public properties.
    /// </summary>
    public class Employee : global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        /// <summary>
        /// Offset added to every slot number in this class. Nothing here assigns it, so as a static
        /// readonly int it keeps the default 0, and the slots run from 0 to 7. For example,
        /// FirstName uses offset + 2, which is slot 2.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        /// <summary>
        /// Null for an instance that has not been attached, and for one restored by a serializer
        /// that honors NonSerialized. Every accessor and query below checks for that null case and
        /// falls back to the plain field.
        /// </summary>
        [System.NonSerialized]
        protected global::Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;

        /// <summary>
        /// Starts at 0 and is changed only by OpenAccessEnhancedReplaceFlags. At 0 or below,
        /// getters read the field directly; exactly 0 makes setters write the field directly.
        /// </summary>
        [System.NonSerialized]
        protected short OpenAccessEnhancedFlags;

        /// <summary>
        /// Set by the static constructor to the offset plus 8, one slot for each persisted field.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;

        public Employee()
        {
        }

        private int _employeeID;
        /// <summary>
        /// The integer key of the entity. It is copied to and from the IntIdentity object id, and
        /// its registry entry is the only one whose first flag is set.
        /// </summary>
        public virtual int EmployeeID
        {
            get { return OpenAccessEnhancedGet_employeeID(this); }
            set { OpenAccessEnhancedSet_employeeID(this, value); }
        }

        private string _employeeNumber;
        public virtual string EmployeeNumber
        {
            get { return OpenAccessEnhancedGet_employeeNumber(this); }
            set { OpenAccessEnhancedSet_employeeNumber(this, value); }
        }

        private string _firstName;
        public virtual string FirstName
        {
            get { return OpenAccessEnhancedGet_firstName(this); }
            set { OpenAccessEnhancedSet_firstName(this, value); }
        }

        private string _fullName;
        /// <summary>
        /// Stored as its own persisted field. The shown code never derives it from FirstName and
        /// LastName, so callers must keep it in step themselves.
        /// </summary>
        public virtual string FullName
        {
            get { return OpenAccessEnhancedGet_fullName(this); }
            set { OpenAccessEnhancedSet_fullName(this, value); }
        }

        private System.Nullable<decimal> _hourlySalary;
        /// <summary>
        /// Nullable so that a missing salary is kept as null rather than 0. Its accessors route it
        /// through the state manager's nullable-field calls instead of the string calls.
        /// </summary>
        public virtual System.Nullable<decimal> HourlySalary
        {
            get { return OpenAccessEnhancedGet_hourlySalary(this); }
            set { OpenAccessEnhancedSet_hourlySalary(this, value); }
        }

        private string _lastName;
        public virtual string LastName
        {
            get { return OpenAccessEnhancedGet_lastName(this); }
            set { OpenAccessEnhancedSet_lastName(this, value); }
        }

        /// <summary>
        /// Has no setter, so callers change the relationship by adding to or removing from the
        /// returned list. The list is only swapped out through OpenAccessEnhancedSet_rentalOrders
        /// or by the state manager.
        /// </summary>
        public virtual IList<RentalOrder> RentalOrders
        {
            get { return OpenAccessEnhancedGet_rentalOrders(this); }
        }
        /// <summary>
        /// Starts as an empty list, so a new Employee with no state manager returns a usable,
        /// non-null collection.
        /// </summary>
        private IList<RentalOrder> _rentalOrders = new List<RentalOrder>();

        private string _title;
        public virtual string Title
        {
            get { return OpenAccessEnhancedGet_title(this); }
            set { OpenAccessEnhancedSet_title(this, value); }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent()
        {
            // With no state manager, a freshly constructed Employee reports that it is not
            // persistent. The other state queries below answer false or null in the same way.
            if (this.OpenAccessEnhancedStateManager == null)
                return false;
            return this.OpenAccessEnhancedStateManager.IsPersistent(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return false;
            return this.OpenAccessEnhancedStateManager.IsTransactional(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return false;
            return this.OpenAccessEnhancedStateManager.IsNew(this);
        }

        /// <summary>
        /// Asks about a single field, identified by name rather than by slot number.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(String fieldName)
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return false;
            return this.OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return false;
            return this.OpenAccessEnhancedStateManager.IsDeleted(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(String fieldName)
        {
            // Marking a field dirty does nothing on an unattached instance, because there is
            // nothing to record the change.
            if (this.OpenAccessEnhancedStateManager == null)
                return;
            this.OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public global::Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return null;
            return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return null;
            return this.OpenAccessEnhancedStateManager.GetObjectId(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static global::System.Int32 OpenAccessEnhancedGet_employeeID(Employee owner)
        { return owner._employeeID; }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_employeeID(Employee owner, global::System.Int32 value) 
        {
        // Unlike the other setters, this one ignores the flags. Whenever a state manager is
        // attached, it receives the slot, the old value and the new one.
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        stateManager.SetField<global::System.Int32>(owner, global::OpenAccessModel2.Employee.OpenAccessEnhancedInheritedFieldCount + 0, owner._employeeID, value);
        else
        owner._employeeID = value;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static global::System.String OpenAccessEnhancedGet_employeeNumber(Employee owner)
        {
        // Fast path: when the flags are 0 or below, or no state manager is attached, the field
        // itself holds the value to return.
        if (owner.OpenAccessEnhancedFlags <= 0 || owner.OpenAccessEnhancedStateManager == null)
        return owner._employeeNumber;
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager == null) return owner._employeeNumber;
        // If the state manager reports slot offset + 1 as already loaded, the backing field is
        // current and is returned without further calls.
        if (stateManager.IsLoaded(owner, global::OpenAccessModel2.Employee.OpenAccessEnhancedInheritedFieldCount + 1))
        return owner._employeeNumber;
        // Otherwise the state manager supplies the value. The current field value is passed along
        // with the slot so that the state manager has it to work with.
        return stateManager.GetStringField(owner, global::OpenAccessModel2.Employee.OpenAccessEnhancedInheritedFieldCount + 1, owner._employeeNumber);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_employeeNumber(Employee owner, global::System.String value) 
        {
        // When the flags are exactly 0 the write bypasses the state manager. A negative value,
        // which the getter treats like 0, instead sends the write through the state manager when
        // one is attached.
        if (owner.OpenAccessEnhancedFlags == 0) {
        owner._employeeNumber = value;
        }
        else {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null) {
        // The state manager receives both the old and the new value, and decides how the backing
        // field is updated and the change recorded.
        stateManager.SetStringField(owner, global::OpenAccessModel2.Employee.OpenAccessEnhancedInheritedFieldCount + 1, owner._employeeNumber, value);
        }
        else {
        owner._employeeNumber = value;
        }
        }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static global::System.String OpenAccessEnhancedGet_firstName(Employee owner)
        {
        if (owner.OpenAccessEnhancedFlags <= 0 || owner.OpenAccessEnhancedStateManager == null)
        return owner._firstName;
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager == null) return owner._firstName;
        if (stateManager.IsLoaded(owner, global::OpenAccessModel2.Employee.OpenAccessEnhancedInheritedFieldCount + 2))
        return owner._firstName;
        return stateManager.GetStringField(owner, global::OpenAccessModel2.Employee.OpenAccessEnhancedInheritedFieldCount + 2, owner._firstName);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_firstName(Employee owner, global::System.String value) 
        {
        if (owner.OpenAccessEnhancedFlags == 0) {
        owner._firstName = value;
        }
        else {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null) {
        stateManager.SetStringField(owner, global::OpenAccessModel2.Employee.OpenAccessEnhancedInheritedFieldCount + 2, owner._firstName, value);
        }
        else {
        owner._firstName = value;
        }
        }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static global::System.String OpenAccessEnhancedGet_fullName(Employee owner)
        {
        if (owner.OpenAccessEnhancedFlags <= 0 || owner.OpenAccessEnhancedStateManager == null)
        return owner._fullName;
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager == null) return owner._fullName;
        if (stateManager.IsLoaded(owner, global::OpenAccessModel2.Employee.OpenAccessEnhancedInheritedFieldCount + 3))
        return owner._fullName;
        return stateManager.GetStringField(owner, global::OpenAccessModel2.Employee.OpenAccessEnhancedInheritedFieldCount + 3, owner._fullName);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_fullName(Employee owner, global::System.String value) 
        {
        if (owner.OpenAccessEnhancedFlags == 0) {
        owner._fullName = value;
        }
        else {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null) {
        stateManager.SetStringField(owner, global::OpenAccessModel2.Employee.OpenAccessEnhancedInheritedFieldCount + 3, owner._fullName, value);
        }
        else {
        owner._fullName = value;
        }
        }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static global::System.Nullable<global::System.Decimal> OpenAccessEnhancedGet_hourlySalary(Employee owner)
        {
        if (owner.OpenAccessEnhancedFlags <= 0 || owner.OpenAccessEnhancedStateManager == null)
        return owner._hourlySalary;
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager == null) return owner._hourlySalary;
        if (stateManager.IsLoaded(owner, global::OpenAccessModel2.Employee.OpenAccessEnhancedInheritedFieldCount + 4))
        return owner._hourlySalary;
        // A null salary passes through unchanged, because the nullable call carries the current
        // Nullable<decimal> value and returns one.
        return stateManager.GetNullableField<global::System.Decimal>(owner, global::OpenAccessModel2.Employee.OpenAccessEnhancedInheritedFieldCount + 4, owner._hourlySalary);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_hourlySalary(Employee owner, global::System.Nullable<global::System.Decimal> value) 
        {
        if (owner.OpenAccessEnhancedFlags == 0) {
        owner._hourlySalary = value;
        }
        else {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null) {
        // Both old and new values may be null, and they are handed over as Nullable<decimal> with
        // no conversion.
        stateManager.SetNullableField<global::System.Decimal>(owner, global::OpenAccessModel2.Employee.OpenAccessEnhancedInheritedFieldCount + 4, owner._hourlySalary, value);
        }
        else {
        owner._hourlySalary = value;
        }
        }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static global::System.String OpenAccessEnhancedGet_lastName(Employee owner)
        {
        if (owner.OpenAccessEnhancedFlags <= 0 || owner.OpenAccessEnhancedStateManager == null)
        return owner._lastName;
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager == null) return owner._lastName;
        if (stateManager.IsLoaded(owner, global::OpenAccessModel2.Employee.OpenAccessEnhancedInheritedFieldCount + 5))
        return owner._lastName;
        return stateManager.GetStringField(owner, global::OpenAccessModel2.Employee.OpenAccessEnhancedInheritedFieldCount + 5, owner._lastName);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_lastName(Employee owner, global::System.String value) 
        {
        if (owner.OpenAccessEnhancedFlags == 0) {
        owner._lastName = value;
        }
        else {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null) {
        stateManager.SetStringField(owner, global::OpenAccessModel2.Employee.OpenAccessEnhancedInheritedFieldCount + 5, owner._lastName, value);
        }
        else {
        owner._lastName = value;
        }
        }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static global::System.Collections.Generic.IList<RentalOrder> OpenAccessEnhancedGet_rentalOrders(Employee owner)
        {
        // The collection getter does not look at the flags at all. It bypasses the state manager
        // only when none is attached or when slot offset + 6 is loaded.
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager == null) return owner._rentalOrders;
        if (stateManager.IsLoaded(owner, global::OpenAccessModel2.Employee.OpenAccessEnhancedInheritedFieldCount + 6))
        return owner._rentalOrders;
        // The object-field call returns object, so the result is cast back to IList<RentalOrder>.
        // A value of any other type would throw InvalidCastException here.
        return (global::System.Collections.Generic.IList<RentalOrder>)stateManager.GetObjectField(owner, global::OpenAccessModel2.Employee.OpenAccessEnhancedInheritedFieldCount + 6, owner._rentalOrders);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_rentalOrders(Employee owner, global::System.Collections.Generic.IList<RentalOrder> value) 
        {
        // Replaces the whole list reference, not its contents. With no state manager, the new
        // list, or null, is stored directly.
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null) {
        stateManager.SetObjectField(owner, global::OpenAccessModel2.Employee.OpenAccessEnhancedInheritedFieldCount + 6, owner._rentalOrders, (object)value);
        }
        else {
        owner._rentalOrders = value;
        }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static global::System.String OpenAccessEnhancedGet_title(Employee owner)
        {
        if (owner.OpenAccessEnhancedFlags <= 0 || owner.OpenAccessEnhancedStateManager == null)
        return owner._title;
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager == null) return owner._title;
        if (stateManager.IsLoaded(owner, global::OpenAccessModel2.Employee.OpenAccessEnhancedInheritedFieldCount + 7))
        return owner._title;
        return stateManager.GetStringField(owner, global::OpenAccessModel2.Employee.OpenAccessEnhancedInheritedFieldCount + 7, owner._title);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_title(Employee owner, global::System.String value) 
        {
        if (owner.OpenAccessEnhancedFlags == 0) {
        owner._title = value;
        }
        else {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null) {
        stateManager.SetStringField(owner, global::OpenAccessModel2.Employee.OpenAccessEnhancedInheritedFieldCount + 7, owner._title, value);
        }
        else {
        owner._title = value;
        }
        }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
#pragma warning disable 0612
            if (this.OpenAccessEnhancedStateManager != null)
                this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
            else
                this.OpenAccessEnhancedStateManager = stateManager;
#pragma warning restore 0612
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
#pragma warning disable 0612
            // Slot numbers arrive including the inherited offset, so it is subtracted before
            // matching. With an offset of 0, fieldNumber 5 selects case 5 and reloads _lastName.
            switch (fieldNumber - global::OpenAccessModel2.Employee.OpenAccessEnhancedInheritedFieldCount)
            {
                case 0: 
                    // Each case writes the backing field directly, bypassing the setter, so the
                    // state manager can load values without the change being recorded again. This
                    // path needs an attached state manager, or it throws NullReferenceException.
                    this._employeeID = this.OpenAccessEnhancedStateManager.ReplacingField<global::System.Int32>(this, fieldNumber);
                    return;
                case 1: 
                    this._employeeNumber = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                case 2: 
                    this._firstName = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                case 3: 
                    this._fullName = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                case 4: 
                    this._hourlySalary = this.OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Decimal>(this, fieldNumber);
                    return;
                case 5: 
                    this._lastName = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                case 6: 
                    this._rentalOrders = (global::System.Collections.Generic.IList<RentalOrder>)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    return;
                case 7: 
                    this._title = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                default:
                    // Any slot outside 0 to 7 after the offset is taken away fails with
                    // MemberAccessException.
                    throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
#pragma warning restore 0612
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
        {
#pragma warning disable 0612
            // Mirror of OpenAccessEnhancedReplaceField. The same slot numbers push the current
            // field values out to the state manager instead of pulling them in, so both switches
            // must keep the same case order.
            switch (fieldNumber - global::OpenAccessModel2.Employee.OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this.OpenAccessEnhancedStateManager.ProvidedField<global::System.Int32>(this, fieldNumber, this._employeeID);
                    return;
                case 1:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._employeeNumber);
                    return;
                case 2:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._firstName);
                    return;
                case 3:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._fullName);
                    return;
                case 4:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<global::System.Decimal>(this, fieldNumber, this._hourlySalary);
                    return;
                case 5:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._lastName);
                    return;
                case 6:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._rentalOrders);
                    return;
                case 7:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._title);
                    return;
                default:
                    // A slot outside this class's range of eight fails here, just as it does in
                    // OpenAccessEnhancedReplaceField.
                    throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
#pragma warning restore 0612
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize()
        {
#pragma warning disable 0612
            // The cast to object makes this a plain reference comparison, so no overloaded ==
            // operator is called. With no state manager there is nothing to prepare, and the
            // method returns.
            if ((object)this.OpenAccessEnhancedStateManager == null)
                return;
            this.OpenAccessEnhancedStateManager.PreSerialize(this);
#pragma warning restore 0612
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags()
        {
#pragma warning disable 0612
            if (this.OpenAccessEnhancedStateManager == null)
                return;
            // Copies the state manager's flag value into the short field that every getter and
            // setter checks. With no state manager the flags keep their current value.
            this.OpenAccessEnhancedFlags = (short)this.OpenAccessEnhancedStateManager.ReplacingFlags(this);
#pragma warning restore 0612
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
        {
            // Fields are replaced in array order. A null array throws NullReferenceException and
            // an empty array does nothing. A bad slot partway through throws after the earlier
            // slots have already been replaced.
            int fieldNumbersLength = fieldNumbers.Length;
            for (int i = 0; i < fieldNumbersLength; i++)
            {
                this.OpenAccessEnhancedReplaceField(fieldNumbers[i]);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
        {
            // Provides fields in array order, with the same null, empty and partial-failure
            // behavior as OpenAccessEnhancedReplaceFields.
            int fieldNumbersLength = fieldNumbers.Length;
            for (int i = 0; i < fieldNumbersLength; i++)
            {
                this.OpenAccessEnhancedProvideField(fieldNumbers[i]);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            // Passed to the registry as a CreateInstance delegate in the static constructor, so
            // the registry can create blank Employee objects.
            return new Employee();
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            // The count of fields this class manages plus the inherited offset. With an offset of
            // 0 the result is 8, which matches OpenAccessEnhancedSlotCount.
            return 8 + OpenAccessEnhancedInheritedFieldCount;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(global::Telerik.OpenAccess.IObjectId id)
        {
            // Always throws, whatever id is passed.
            throw new MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(global::Telerik.OpenAccess.IObjectId id)
        {
            // The id must be an IntIdentity; any other IObjectId type causes InvalidCastException.
            // The key is written straight into _employeeID, so the state manager never sees the
            // assignment.
            global::Telerik.OpenAccess.RT.OID.IntIdentity keyids = (global::Telerik.OpenAccess.RT.OID.IntIdentity)id;
            this._employeeID = keyids.getKey();
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
        {
            // Builds the id from the key currently held in _employeeID, read directly from the
            // field. For a new object whose key was never set, that key is 0.
            return new global::Telerik.OpenAccess.RT.OID.IntIdentity(typeof(Employee), this._employeeID);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
        {
            // Leaves turning the string into a key entirely to the IntIdentity constructor.
            return new global::Telerik.OpenAccess.RT.OID.IntIdentity(typeof(Employee), idString);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, global::Telerik.OpenAccess.IObjectId id)
        {
            @Employee result = new @Employee();
            // Order matters here. OpenAccessEnhancedReplaceFlags returns early without a state
            // manager, so the manager must be attached first or the flags would stay 0.
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            // The key is copied in last, straight into the field, so the new instance carries the
            // identity it was loaded under.
            result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            return result;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            @Employee result = new @Employee();
            // Same construction as the overload above, minus the key, so _employeeID stays 0 until
            // something sets it.
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }


        [EditorBrowsable(EditorBrowsableState.Never)]
        static Employee()
        {
            // The offset plus 8, the same value OpenAccessEnhancedGetManagedFieldCount returns.
            OpenAccessEnhancedSlotCount = global::OpenAccessModel2.Employee.OpenAccessEnhancedInheritedFieldCount + 8;
            // Entries are listed in the same order as slot numbers 0 to 7 in the accessors and
            // switches. GetField looks each field up by its exact private name, so renaming a
            // backing field breaks that lookup here.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] myFields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[]{
                    new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Employee).GetField("_employeeID", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), true, false, false, "EmployeeID"),
                    new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Employee).GetField("_employeeNumber", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "EmployeeNumber"),
                    new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Employee).GetField("_firstName", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "FirstName"),
                    new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Employee).GetField("_fullName", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "FullName"),
                    new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Employee).GetField("_hourlySalary", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "HourlySalary"),
                    new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Employee).GetField("_lastName", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "LastName"),
                    new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Employee).GetField("_rentalOrders", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "RentalOrders"),
                    new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Employee).GetField("_title", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Title"),
                };
#pragma warning disable
            System.Type myIndirectedFieldsArray = null;
#pragma warning restore
            // Employee objects are identified by IntIdentity, which matches the cast in
            // OpenAccessEnhancedCopyKeyFieldsFromObjectId and the ids built in
            // OpenAccessEnhancedNewObjectIdInstance.
            System.Type oid = typeof(Telerik.OpenAccess.RT.OID.IntIdentity);
            // Registers the type, its id type, the field list and the factory delegate together.
            // This runs once, when the class is first used.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(Employee), oid, myFields, myIndirectedFieldsArray, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
        }
    }
}
