/*
 * Defines a persistent customer entity with nine managed fields. Each field is read and written
 * through static accessor pairs that check a flags value and an attached state manager. Only when
 * neither is set do they touch the private backing field directly. The state manager moves values
 * in and out by slot number through ReplaceField and ProvideField. These follow one slot order,
 * which is the alphabetical order of the backing field names. The static constructor registers
 * that same order, together with an int-keyed identity type, so instances can be created and
 * identified by key.
 */
using System;
using System.Collections.Generic;
using Telerik.OpenAccess;
using Telerik.OpenAccess.SPI;

namespace OpenAccessModel2
{

	/// <summary>
	/// Implements PersistenceCapable so a state manager can attach to an instance, track its
	/// lifecycle and load or record field values. A plain `new Customer()` has no manager and
	/// behaves as an ordinary object until one is attached through
	/// OpenAccessEnhancedReplaceStateManager.
	/// </summary>
	public class Customer : global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
	{
		/// <summary>
		/// Key field (slot 3), copied to and from an IntIdentity object id. Its getter never
		/// consults the state manager.
		/// </summary>
		private int _customerID;
		private string _drvLicNumber;
		private string _fullName;
		private string _address;
		private string _country;
		private string _city;
		private string _state;
		private string _zIPCode;

		/// <summary>
		/// Starts as an empty list, so a customer with no state manager still has a non-null
		/// collection to add orders to. The state manager may later swap it out through
		/// OpenAccessEnhancedReplaceField slot 6.
		/// </summary>
		private global::System.Collections.Generic.IList<RentalOrder> _rentalOrders = new global::System.Collections.Generic.List<RentalOrder>();

		/* JIT Metadata: Class=OpenAccessModel2.Customer; FieldCount=9; FieldIndex.CustomerID=3; FieldIndex.DrvLicNumber=4; FieldIndex.FullName=5; FieldIndex.Address=0; FieldIndex.Country=2; FieldIndex.City=1; FieldIndex.State=7; FieldIndex.ZIPCode=8; FieldIndex.RentalOrders=6; */

		/* OpenAccess meta-information: Class="OpenAccessModel2.Customer", FieldCount=9, FieldIndex.CustomerID=3, FieldIndex.DrvLicNumber=4, FieldIndex.FullName=5, FieldIndex.Address=0, FieldIndex.Country=2, FieldIndex.City=1, FieldIndex.State=7, FieldIndex.ZIPCode=8, FieldIndex.RentalOrders=6, InheritedFieldCount=0 */
		private static readonly int OpenAccessEnhancedInheritedFieldCount = 0; 
		/// <summary>
		/// Null until OpenAccessEnhancedReplaceStateManager is called. While it is null, every
		/// accessor falls back to the raw backing field and every state query returns false or
		/// null. Marked NonSerialized, so a serialized copy carries no manager.
		/// </summary>
		[global::System.NonSerialized]
		protected global::Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
		/// <summary>
		/// Only the string accessors consult these flags. Getters go to the manager only when the
		/// flags are positive, but setters do so whenever the flags are non-zero. With flags of -1,
		/// a string read returns the raw field while a write still goes through the manager. Only
		/// OpenAccessEnhancedReplaceFlags changes this value.
		/// </summary>
		[global::System.NonSerialized]
		protected short OpenAccessEnhancedFlags;
		/// <summary>
		/// Nine slots, one per managed field, with nothing inherited. This matches the nine
		/// registry entries and the nine switch cases.
		/// </summary>
		private static readonly int OpenAccessEnhancedSlotCount = 0 + 9; 
		/// <summary>
		/// Every public property delegates to its static accessor, so the state manager sees each
		/// read and write made through the property. Code inside the class that touches the
		/// underscore fields bypasses it.
		/// </summary>
		public virtual int CustomerID { get { return OpenAccessEnhancedGet_customerID((Customer)this); } set { OpenAccessEnhancedSet_customerID((Customer)this, value); } }
		public virtual string DrvLicNumber { get { return OpenAccessEnhancedGet_drvLicNumber((Customer)this); } set { OpenAccessEnhancedSet_drvLicNumber((Customer)this, value); } }
		public virtual string FullName { get { return OpenAccessEnhancedGet_fullName((Customer)this); } set { OpenAccessEnhancedSet_fullName((Customer)this, value); } }
		public virtual string Address { get { return OpenAccessEnhancedGet_address((Customer)this); } set { OpenAccessEnhancedSet_address((Customer)this, value); } }
		public virtual string Country { get { return OpenAccessEnhancedGet_country((Customer)this); } set { OpenAccessEnhancedSet_country((Customer)this, value); } }
		public virtual string City { get { return OpenAccessEnhancedGet_city((Customer)this); } set { OpenAccessEnhancedSet_city((Customer)this, value); } }
		public virtual string State { get { return OpenAccessEnhancedGet_state((Customer)this); } set { OpenAccessEnhancedSet_state((Customer)this, value); } }
		public virtual string ZIPCode { get { return OpenAccessEnhancedGet_zIPCode((Customer)this); } set { OpenAccessEnhancedSet_zIPCode((Customer)this, value); } }
		/// <summary>
		/// Read-only: callers change the collection's contents, and only
		/// OpenAccessEnhancedSet_rentalOrders can replace the list itself.
		/// </summary>
		public virtual global::System.Collections.Generic.IList<RentalOrder> RentalOrders { get { return OpenAccessEnhancedGet_rentalOrders(this); } }

		/// <summary>
		/// Leaves the state manager null and the flags zero, so a fresh instance reads and writes
		/// its fields directly.
		/// </summary>
		public Customer() { }

		/// <summary>
		/// This and the next three queries just ask the state manager about this instance, and all
		/// report false when no manager is attached.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsPersistent() { return OpenAccessEnhancedStateManager == null ? false : OpenAccessEnhancedStateManager.IsPersistent(this); }
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsTransactional() { return OpenAccessEnhancedStateManager == null ? false : OpenAccessEnhancedStateManager.IsTransactional(this); }
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsNew() { return OpenAccessEnhancedStateManager == null ? false : OpenAccessEnhancedStateManager.IsNew(this); }
		/// <summary>
		/// fieldName is passed through to the manager unchanged. With no manager the answer is
		/// false for any name, including null.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDirty(string fieldName) { return OpenAccessEnhancedStateManager == null ? false : OpenAccessEnhancedStateManager.IsDirty(this, fieldName); }
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDeleted() { return OpenAccessEnhancedStateManager == null ? false : OpenAccessEnhancedStateManager.IsDeleted(this); }
		/// <summary>
		/// Does nothing without a manager, so marking a field dirty on a detached object is
		/// silently lost.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public void OpenAccessEnhancedMakeDirty(string fieldName) { if (OpenAccessEnhancedStateManager == null) return; OpenAccessEnhancedStateManager.MakeDirty(this, fieldName); }
		/// <summary>
		/// Returns null for a detached object, so callers must check before using the result.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager() { return (OpenAccessEnhancedStateManager == null) ? null : OpenAccessEnhancedStateManager.GetPersistenceManager(this); }
		/// <summary>
		/// Null without a manager. Otherwise the manager supplies the id, which for this class is
		/// registered as an IntIdentity.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId() { return (OpenAccessEnhancedStateManager == null) ? null : OpenAccessEnhancedStateManager.GetObjectId(this); }

		/// <summary>
		/// Asks the state manager only when the flags are positive, a manager is present and slot 0
		/// is not yet loaded. It then returns whatever GetStringField yields, passing the current
		/// raw value along. In every other case, including an already loaded slot, it returns
		/// _address directly.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_address(Customer owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0) 
			{ 
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null) 
				{
					int field = 0 + OpenAccessEnhancedInheritedFieldCount; 
					if(!stateManager.IsLoaded(owner, field)) return stateManager.GetStringField(owner, field, owner._address);
				}
			}
			return owner._address;
		}

		/// <summary>
		/// When the flags are non-zero and a manager exists, hands the manager slot 0, the old
		/// value and the new value, then returns without writing _address itself. Otherwise it
		/// assigns the field directly.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_address(Customer owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != (short)0)
			{ 
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null) 
				{
					stateManager.SetStringField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner._address, value); return;
				}
			}
			owner._address = value;
		}

		/// <summary>
		/// Same lazy-read pattern as the address getter, using slot 1 and _city.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_city(Customer owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0) 
			{ 
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null) 
				{
					int field = 1 + OpenAccessEnhancedInheritedFieldCount; 
					if(!stateManager.IsLoaded(owner, field)) return stateManager.GetStringField(owner, field, owner._city);
				}
			}
			return owner._city;
		}

		/// <summary>
		/// Same routing as the address setter, for slot 1.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_city(Customer owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != (short)0)
			{ 
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null) 
				{
					stateManager.SetStringField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner._city, value); return;
				}
			}
			owner._city = value;
		}

		/// <summary>
		/// Slot 2 read of _country, checked against the manager only when the flags are positive
		/// and the slot is not loaded.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_country(Customer owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0) 
			{ 
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null) 
				{
					int field = 2 + OpenAccessEnhancedInheritedFieldCount; 
					if(!stateManager.IsLoaded(owner, field)) return stateManager.GetStringField(owner, field, owner._country);
				}
			}
			return owner._country;
		}

		/// <summary>
		/// Slot 2 write, sent to the manager when the flags are non-zero and a manager exists.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_country(Customer owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != (short)0)
			{ 
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null) 
				{
					stateManager.SetStringField(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner._country, value); return;
				}
			}
			owner._country = value;
		}

		/// <summary>
		/// Returns the raw key with no flags check or load check, so the key is never fetched
		/// lazily.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGet_customerID(Customer owner) { return owner._customerID; }

		/// <summary>
		/// Unlike the string setters, this ignores the flags. Any attached manager receives the
		/// slot 3 change through SetField&lt;int&gt;, and without one the field is written
		/// directly.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_customerID(Customer owner, int value)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null) 
			{
				stateManager.SetField<int>(owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner._customerID, value);
				return;
			}
			owner._customerID = value;
		}

		/// <summary>
		/// Slot 4 lazy read of _drvLicNumber.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_drvLicNumber(Customer owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0) 
			{ 
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null) 
				{
					int field = 4 + OpenAccessEnhancedInheritedFieldCount; 
					if(!stateManager.IsLoaded(owner, field)) return stateManager.GetStringField(owner, field, owner._drvLicNumber);
				}
			}
			return owner._drvLicNumber;
		}

		/// <summary>
		/// Slot 4 write, routed the same way as the other string setters.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_drvLicNumber(Customer owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != (short)0)
			{ 
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null) 
				{
					stateManager.SetStringField(owner, 4 + OpenAccessEnhancedInheritedFieldCount, owner._drvLicNumber, value); return;
				}
			}
			owner._drvLicNumber = value;
		}

		/// <summary>
		/// Slot 5 lazy read of _fullName.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_fullName(Customer owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0) 
			{ 
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null) 
				{
					int field = 5 + OpenAccessEnhancedInheritedFieldCount; 
					if(!stateManager.IsLoaded(owner, field)) return stateManager.GetStringField(owner, field, owner._fullName);
				}
			}
			return owner._fullName;
		}

		/// <summary>
		/// Slot 5 write.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_fullName(Customer owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != (short)0)
			{ 
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null) 
				{
					stateManager.SetStringField(owner, 5 + OpenAccessEnhancedInheritedFieldCount, owner._fullName, value); return;
				}
			}
			owner._fullName = value;
		}

		/// <summary>
		/// Skips the flags check: any attached manager is asked whenever slot 6 is not loaded. The
		/// object it returns is cast to IList&lt;RentalOrder&gt;, which throws InvalidCastException
		/// if the manager supplies another type.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.Collections.Generic.IList<RentalOrder> OpenAccessEnhancedGet_rentalOrders(Customer owner)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null) 
			{
				int field = 6 + OpenAccessEnhancedInheritedFieldCount; 
				if(!stateManager.IsLoaded(owner, field)) return (global::System.Collections.Generic.IList<RentalOrder>)stateManager.GetObjectField(owner, field, owner._rentalOrders);
			}
			return owner._rentalOrders;
		}

		/// <summary>
		/// Ignores the flags like the key setter. With a manager, SetObjectField receives the old
		/// and new lists and the field is left for the manager. Without one, the list reference is
		/// simply replaced.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_rentalOrders(Customer owner, global::System.Collections.Generic.IList<RentalOrder> value)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null) 
			{
				stateManager.SetObjectField(owner, 6 + OpenAccessEnhancedInheritedFieldCount, owner._rentalOrders, value);
				return;
			}
			owner._rentalOrders = value;
		}

		/// <summary>
		/// Slot 7 lazy read of _state.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_state(Customer owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0) 
			{ 
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null) 
				{
					int field = 7 + OpenAccessEnhancedInheritedFieldCount; 
					if(!stateManager.IsLoaded(owner, field)) return stateManager.GetStringField(owner, field, owner._state);
				}
			}
			return owner._state;
		}

		/// <summary>
		/// Slot 7 write.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_state(Customer owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != (short)0)
			{ 
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null) 
				{
					stateManager.SetStringField(owner, 7 + OpenAccessEnhancedInheritedFieldCount, owner._state, value); return;
				}
			}
			owner._state = value;
		}

		/// <summary>
		/// Slot 8 lazy read of _zIPCode.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_zIPCode(Customer owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0) 
			{ 
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null) 
				{
					int field = 8 + OpenAccessEnhancedInheritedFieldCount; 
					if(!stateManager.IsLoaded(owner, field)) return stateManager.GetStringField(owner, field, owner._zIPCode);
				}
			}
			return owner._zIPCode;
		}

		/// <summary>
		/// Slot 8 write.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_zIPCode(Customer owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != (short)0)
			{ 
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null) 
				{
					stateManager.SetStringField(owner, 8 + OpenAccessEnhancedInheritedFieldCount, owner._zIPCode, value); return;
				}
			}
			owner._zIPCode = value;
		}

		/// <summary>
		/// With no current manager, the given one is stored directly. Otherwise the current
		/// manager's ReplacingStateManager decides, and whatever it returns becomes the new
		/// manager, so it can refuse or substitute the handover.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) { if (OpenAccessEnhancedStateManager != null) OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager); else OpenAccessEnhancedStateManager = stateManager; }

		/// <summary>
		/// Pulls one value from the manager into a backing field. The field number minus the
		/// inherited count, here 0, selects the slot; for example, fieldNumber 6 loads
		/// _rentalOrders through ReplacingObjectField plus a cast. Any number outside 0 to 8 throws
		/// MemberAccessException. The method dereferences the manager, so one must be attached.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceField(int fieldNumber) 
		{
			int slot = fieldNumber - OpenAccessEnhancedInheritedFieldCount;
			switch (slot) 
			{
			case 0:  _address = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber); break;
			case 1:  _city = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber); break;
			case 2:  _country = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber); break;
			case 3:  _customerID = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber); break;
			case 4:  _drvLicNumber = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber); break;
			case 5:  _fullName = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber); break;
			case 6:  _rentalOrders = (global::System.Collections.Generic.IList<RentalOrder>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber); break;
			case 7:  _state = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber); break;
			case 8:  _zIPCode = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber); break;
			default: throw new global::System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)"); 
			}
		}

		/// <summary>
		/// Reverse of OpenAccessEnhancedReplaceField: pushes the current raw value of the chosen
		/// slot to the manager. For example, fieldNumber 3 sends _customerID through
		/// ProvidedField&lt;int&gt;. Any number outside 0 to 8 throws.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideField(int fieldNumber) 
		{
			int slot = fieldNumber - OpenAccessEnhancedInheritedFieldCount;
			switch (slot) 
			{
			case 0:  OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _address); break;
			case 1:  OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _city); break;
			case 2:  OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _country); break;
			case 3:  OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, _customerID); break;
			case 4:  OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _drvLicNumber); break;
			case 5:  OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _fullName); break;
			case 6:  OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, _rentalOrders); break;
			case 7:  OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _state); break;
			case 8:  OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _zIPCode); break;
			default: throw new global::System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)"); 
			}
		}

		/// <summary>
		/// Lets the manager prepare the object before serialization. Detached objects skip this.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedPreSerialize() { if (OpenAccessEnhancedStateManager == null) return; OpenAccessEnhancedStateManager.PreSerialize(this); }
		/// <summary>
		/// Copies the manager's flags for this instance. Without a manager the flags keep their
		/// current value, zero for a new object.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFlags() { if (OpenAccessEnhancedStateManager == null) return; OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.ReplacingFlags(this); }

		/// <summary>
		/// Replaces the given fields in array order. An empty array does nothing, and one bad
		/// number throws partway through, leaving earlier slots already replaced.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers) 
		{
			for (int i = 0; i < fieldNumbers.Length; i++)
				OpenAccessEnhancedReplaceField(fieldNumbers[i]);
		}

		/// <summary>
		/// Provides the given fields in array order, stopping at the first invalid slot number.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers) 
		{
			for (int i = 0; i < fieldNumbers.Length; i++)
				OpenAccessEnhancedProvideField(fieldNumbers[i]);
		}

		/// <summary>
		/// Factory handed to the registry so instances can be created without a public constructor
		/// call at the use site.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		static private global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance() { return new Customer(); }

		/// <summary>
		/// Runs once per type, before first use. It builds one registry entry per backing field in
		/// slot order, 0 through 8, so the array position must match the switch cases and accessor
		/// slot numbers.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		static Customer()
		{
			// Fields are looked up by name through reflection. Renaming a backing field without
			// updating its string makes GetField return null for that entry. The key entry and the
			// list entry use different flag arguments from the seven string entries.
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] {
				new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Customer).GetField("_address", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "Address"),
				new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Customer).GetField("_city", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "City"),
				new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Customer).GetField("_country", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "Country"),
				new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Customer).GetField("_customerID", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), true, false, false, "CustomerID"),
				new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Customer).GetField("_drvLicNumber", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "DrvLicNumber"),
				new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Customer).GetField("_fullName", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "FullName"),
				new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Customer).GetField("_rentalOrders", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, false, false, "RentalOrders"),
				new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Customer).GetField("_state", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "State"),
				new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Customer).GetField("_zIPCode", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "ZIPCode")				 
				}; 
			// Registers the type with IntIdentity as its id class, the field table, a null fourth
			// argument and the factory above.
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(Customer), typeof(global::Telerik.OpenAccess.RT.OID.IntIdentity), fields, null, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance)); 
		}

		/// <summary>
		/// 9 own fields plus 0 inherited gives 9, matching the registry table.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount() { return 9 + OpenAccessEnhancedInheritedFieldCount; }

		/// <summary>
		/// The key is a single int field, so copying key fields into an id object is unsupported
		/// and always throws.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id) { throw new global::System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id."); }

		/// <summary>
		/// Casts the id to IntIdentity, which throws InvalidCastException for any other id type. It
		/// then writes the key straight into _customerID, bypassing the setter and the state
		/// manager.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id) 
		{
			Telerik.OpenAccess.RT.OID.IntIdentity _id = (Telerik.OpenAccess.RT.OID.IntIdentity)id;
			_customerID = (int)_id.getKey();
		}

		/// <summary>
		/// Wraps the current raw key; for example, _customerID 42 gives
		/// IntIdentity(typeof(Customer), 42).
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance() { return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(Customer), _customerID); }
		/// <summary>
		/// Builds the id from its string form, leaving any parsing to IntIdentity.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString) { return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(Customer), idString); }

		/// <summary>
		/// The order matters: attach the manager first so ReplaceFlags has a source, then read the
		/// flags, then copy the key from the id. The result starts with the given key and all other
		/// fields at their defaults.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id) { Customer result = new Customer(); result.OpenAccessEnhancedReplaceStateManager(stateManager); result.OpenAccessEnhancedReplaceFlags(); result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id); return result; }
		/// <summary>
		/// Same as the overload above, without a key, so _customerID stays 0 until set.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) { Customer result = new Customer(); result.OpenAccessEnhancedReplaceStateManager(stateManager); result.OpenAccessEnhancedReplaceFlags(); return result; }
	}
}
