/*
 * Defines a persistent rental-rate entity and a unit-of-work interface that exposes queryable sets
 * of the model's entities. Each public property on RentalRate delegates to a static get/set pair.
 * That pair either touches the private backing field directly or routes through an attached
 * StateManager, which can load missing values and record changes. The state manager reads and
 * writes fields by slot number through ReplaceField and ProvideField. The static constructor
 * registers those same slots, in the same order, with PersistentClassesRegistry. The slot numbers,
 * offset by OpenAccessEnhancedInheritedFieldCount, must agree across the accessors, both switches,
 * the registry array and the managed field count.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Telerik.OpenAccess;
using Telerik.OpenAccess.SPI;
using Telerik.OpenAccess.Data.Common;

namespace OpenAccessModel2
{
#pragma warning disable 1591

	#region RentalRate

	public partial class RentalRate
		: Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable 
	{
		/// <summary>
		/// Backing fields hold the in-memory values. Slots are numbered by field name (_category 0,
		/// _categoryID 1, _daily 2, _monthly 3, _rentalRateID 4, _weekly 5), not by property order.
		/// </summary>
		private int _rentalRateID;
		private System.Nullable<int> _categoryID;
		private System.Nullable<decimal> _daily;
		private System.Nullable<decimal> _weekly;
		private System.Nullable<decimal> _monthly;
		private Category _category;
		/// <summary>
		/// Offset added to every local slot number before it is passed to the state manager. The
		/// switches subtract it again to recover the local slot.
		/// </summary>
		private static readonly int OpenAccessEnhancedInheritedFieldCount;
		/// <summary>
		/// Not serialized, so a deserialized copy has no manager, and every accessor falls back to
		/// reading and writing the raw fields.
		/// </summary>
		[System.NonSerialized]
		protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
		/// <summary>
		/// Read by the nullable getters and setters to decide whether to consult the state manager.
		/// It is set only by OpenAccessEnhancedReplaceFlags, from the manager's value.
		/// </summary>
		[System.NonSerialized]
		protected short OpenAccessEnhancedFlags;
		/// <summary>
		/// Assigned 6 in the static constructor, matching the six registry entries and the six
		/// switch cases.
		/// </summary>
		private static readonly int OpenAccessEnhancedSlotCount;

		/// <summary>
		/// Each property is virtual and forwards to its static accessor, so all access goes through
		/// the state-manager checks below rather than the field.
		/// </summary>
		public virtual int RentalRateID
		{
			get
			{
				return OpenAccessEnhancedGet_rentalRateID(this);
			}
			set
			{
				OpenAccessEnhancedSet_rentalRateID(this, value);
			}
		}

		public virtual System.Nullable<int> CategoryID
		{
			get
			{
				return OpenAccessEnhancedGet_categoryID(this);
			}
			set
			{
				OpenAccessEnhancedSet_categoryID(this, value);
			}
		}

		public virtual System.Nullable<decimal> Daily
		{
			get
			{
				return OpenAccessEnhancedGet_daily(this);
			}
			set
			{
				OpenAccessEnhancedSet_daily(this, value);
			}
		}

		public virtual System.Nullable<decimal> Weekly
		{
			get
			{
				return OpenAccessEnhancedGet_weekly(this);
			}
			set
			{
				OpenAccessEnhancedSet_weekly(this, value);
			}
		}

		public virtual System.Nullable<decimal> Monthly
		{
			get
			{
				return OpenAccessEnhancedGet_monthly(this);
			}
			set
			{
				OpenAccessEnhancedSet_monthly(this, value);
			}
		}

		public virtual Category Category
		{
			get
			{
				return OpenAccessEnhancedGet_category(this);
			}
			set
			{
				OpenAccessEnhancedSet_category(this, value);
			}
		}

		/// <summary>
		/// Leaves every field at its default and the state manager null, so a new instance behaves
		/// as a detached object until a manager is attached.
		/// </summary>
		public RentalRate()
		{
		}

		/// <summary>
		/// Each of these state queries returns false, or null for the reference-returning ones,
		/// while no state manager is attached, so a detached object reports itself as not
		/// persistent, new, dirty or deleted.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsPersistent()
		{
			if (OpenAccessEnhancedStateManager == null)
				return false;
			return OpenAccessEnhancedStateManager.IsPersistent(this);
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsTransactional()
		{
			if (OpenAccessEnhancedStateManager == null)
				return false;
			return OpenAccessEnhancedStateManager.IsTransactional(this);
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsNew()
		{
			if (OpenAccessEnhancedStateManager == null)
				return false;
			return OpenAccessEnhancedStateManager.IsNew(this);
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDirty(string fieldName)
		{
			if (OpenAccessEnhancedStateManager == null)
				return false;
			return OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDeleted()
		{
			if (OpenAccessEnhancedStateManager == null)
				return false;
			return OpenAccessEnhancedStateManager.IsDeleted(this);
		}

		/// <summary>
		/// Silently does nothing on a detached object, so marking a field dirty before attaching a
		/// manager leaves no record.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public void OpenAccessEnhancedMakeDirty(string fieldName)
		{
			if (OpenAccessEnhancedStateManager == null)
				return;
			OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
		{
			if (OpenAccessEnhancedStateManager == null)
				return null;
			return OpenAccessEnhancedStateManager.GetPersistenceManager(this);
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
		{
			if (OpenAccessEnhancedStateManager == null)
				return null;
			return OpenAccessEnhancedStateManager.GetObjectId(this);
		}

		#region accessors and mutators

		/// <summary>
		/// Unlike the nullable getters, this one does not check the flags. It asks the manager
		/// whenever one is attached and reports slot 0 as not loaded, and returns whatever
		/// GetObjectField yields.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static Category OpenAccessEnhancedGet_category(OpenAccessModel2.RentalRate owner)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			int index = 0 + OpenAccessEnhancedInheritedFieldCount;
			if (stateManager != null && !(stateManager.IsLoaded(owner, index)))
			{
				return (Category)stateManager.GetObjectField(owner, index, owner._category);

			}
			return owner._category;
		}
		
		/// <summary>
		/// With a manager attached, the current and new values go to SetObjectField and _category
		/// is not assigned here. Without one, the field is written directly.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_category(OpenAccessModel2.RentalRate owner, Category value)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				stateManager.SetObjectField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner._category, value);
			}
			else
			{
				owner._category = value;
			}
		}
		
		/// <summary>
		/// The manager is consulted only when the flags are positive. For example, with flags 0 or
		/// negative, the raw _categoryID is returned even if a manager is attached and the slot is
		/// unloaded.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<int> OpenAccessEnhancedGet_categoryID(OpenAccessModel2.RentalRate owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				int index = 1 + OpenAccessEnhancedInheritedFieldCount;
				if (stateManager != null && !(stateManager.IsLoaded(owner, index)))
				{
					return stateManager.GetNullableField<int>(owner, index, owner._categoryID);

				}
			}
			return owner._categoryID;
		}
		
		/// <summary>
		/// The setter's gate is flags != 0, unlike the getter's &gt; 0. With nonzero flags and a
		/// manager, the old and new values go to SetNullableField and the field is left unchanged
		/// here. Every other case writes the field directly.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_categoryID(OpenAccessModel2.RentalRate owner, System.Nullable<int> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetNullableField<int>(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner._categoryID, value);
				}
				else
				{
					owner._categoryID = value;
				}
			}
			else
			{
				owner._categoryID = value;
			}
		}
		
		/// <summary>
		/// Same gated pattern as CategoryID, on slot 2. With an inherited count of 0 the manager
		/// sees index 2.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<decimal> OpenAccessEnhancedGet_daily(OpenAccessModel2.RentalRate owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				int index = 2 + OpenAccessEnhancedInheritedFieldCount;
				if (stateManager != null && !(stateManager.IsLoaded(owner, index)))
				{
					return stateManager.GetNullableField<decimal>(owner, index, owner._daily);

				}
			}
			return owner._daily;
		}
		
		/// <summary>
		/// Mirrors the CategoryID setter for slot 2, passing the old _daily value along with the
		/// new one.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_daily(OpenAccessModel2.RentalRate owner, System.Nullable<decimal> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetNullableField<decimal>(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner._daily, value);
				}
				else
				{
					owner._daily = value;
				}
			}
			else
			{
				owner._daily = value;
			}
		}
		
		/// <summary>
		/// Slot 3 belongs to Monthly even though Weekly is declared first among the properties,
		/// because slots follow field-name order.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<decimal> OpenAccessEnhancedGet_monthly(OpenAccessModel2.RentalRate owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				int index = 3 + OpenAccessEnhancedInheritedFieldCount;
				if (stateManager != null && !(stateManager.IsLoaded(owner, index)))
				{
					return stateManager.GetNullableField<decimal>(owner, index, owner._monthly);

				}
			}
			return owner._monthly;
		}
		
		/// <summary>
		/// Setter for slot 3. It must use the same index as the getter, ReplaceField case 3 and
		/// registry entry 3.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_monthly(OpenAccessModel2.RentalRate owner, System.Nullable<decimal> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetNullableField<decimal>(owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner._monthly, value);
				}
				else
				{
					owner._monthly = value;
				}
			}
			else
			{
				owner._monthly = value;
			}
		}
		
		/// <summary>
		/// The key is always read straight from the field, with no load check. Its value comes from
		/// a setter call or from OpenAccessEnhancedCopyKeyFieldsFromObjectId.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGet_rentalRateID(OpenAccessModel2.RentalRate owner) => owner._rentalRateID;
		
		/// <summary>
		/// The key setter ignores the flags and uses the non-nullable SetField on slot 4 whenever a
		/// manager is attached. Otherwise it writes the field directly.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_rentalRateID(OpenAccessModel2.RentalRate owner, int value)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				stateManager.SetField<int>(owner, 4 + OpenAccessEnhancedInheritedFieldCount, owner._rentalRateID, value);
			}
			else
			{
				owner._rentalRateID = value;
			}
		}
		
		/// <summary>
		/// Slot 5 is the last local slot, so with an inherited count of 0 the managed range is 0
		/// through 5.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<decimal> OpenAccessEnhancedGet_weekly(OpenAccessModel2.RentalRate owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				int index = 5 + OpenAccessEnhancedInheritedFieldCount;
				if (stateManager != null && !(stateManager.IsLoaded(owner, index)))
				{
					return stateManager.GetNullableField<decimal>(owner, index, owner._weekly);

				}
			}
			return owner._weekly;
		}
		
		/// <summary>
		/// Setter for slot 5, following the same flags and manager gating as the other nullable
		/// setters.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_weekly(OpenAccessModel2.RentalRate owner, System.Nullable<decimal> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetNullableField<decimal>(owner, 5 + OpenAccessEnhancedInheritedFieldCount, owner._weekly, value);
				}
				else
				{
					owner._weekly = value;
				}
			}
			else
			{
				owner._weekly = value;
			}
		}
		#endregion

		/// <summary>
		/// Replace the current state manager with a new one
		/// </summary>
		/// <param name="stateManager">The new state manager</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			// An attached manager decides what the replacement is via ReplacingStateManager. Only
			// a detached object takes the argument as-is.
			if (OpenAccessEnhancedStateManager != null)
				OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);

			else
				OpenAccessEnhancedStateManager = stateManager;
		}

		/// <summary>
		/// Replace the value of a particular field from the state manager.
		/// </summary>
		/// <param name="fieldNumber">Field to replace</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			// The absolute field number is converted back to a local slot. For example, with an
			// inherited count of 2, field number 6 becomes case 4 and sets _rentalRateID. This
			// dereferences the manager without a null check, so one must be attached first.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					_category = (Category)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					break;
				case 1:
					_categoryID = OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
					break;
				case 2:
					_daily = OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
					break;
				case 3:
					_monthly = OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
					break;
				case 4:
					_rentalRateID = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
					break;
				case 5:
					_weekly = OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
					break;
				// Any number outside the six local slots throws, so a slot added to the registry
				// without a case here fails at run time.
				default:
					throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
			}
		}

		/// <summary>
		/// Provide the current value of a particular field so it can be saved in the database.
		/// </summary>
		/// <param name="fieldNumber">Field to provide</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			// Reverse of ReplaceField: each case hands the current field value to the manager
			// using the matching Provided method for its type. The case order must stay identical
			// to ReplaceField.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, _category);
					break;
				case 1:
					OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, _categoryID);
					break;
				case 2:
					OpenAccessEnhancedStateManager.ProvidedNullableField<decimal>(this, fieldNumber, _daily);
					break;
				case 3:
					OpenAccessEnhancedStateManager.ProvidedNullableField<decimal>(this, fieldNumber, _monthly);
					break;
				case 4:
					OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, _rentalRateID);
					break;
				case 5:
					OpenAccessEnhancedStateManager.ProvidedNullableField<decimal>(this, fieldNumber, _weekly);
					break;
				// Unknown slot numbers throw rather than being ignored.
				default:
					throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
			}
		}

		/// <summary>
		/// Called before a copy of the object is serialized.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedPreSerialize()
		{
			// No-op when detached. Otherwise the manager gets a chance to act before the object is
			// serialized.
			if (OpenAccessEnhancedStateManager == null)
				return;
			OpenAccessEnhancedStateManager.PreSerialize(this);
		}

		/// <summary>
		/// Replace the state manager flags of the object being enhanced with the values from the stateManager.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFlags()
		{
			// Requires the manager to be attached first, because it returns early without one and
			// the flags keep their previous value, which is 0 for a new object.
			if (OpenAccessEnhancedStateManager == null)
				return;
			OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.ReplacingFlags(this);
		}

		/// <summary>
		/// Replaces each of the fields indicated in the array.
		/// </summary>
		/// <param name="fieldNumbers">List of fields to replace.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
		{
			// Replaces fields in array order. An empty array does nothing, and an invalid number
			// throws after any earlier entries have already been replaced.
			for (int count = 0; count < fieldNumbers.Length; count++)
			{
				OpenAccessEnhancedReplaceField(fieldNumbers[count]);
			}
		}
		
		/// <summary>
		/// Provides each of the fields indicated in the array to OpenAccess.
		/// </summary>
		/// <param name="fieldNumbers">List of fields to provide.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
		{
			// Provides fields in array order. An empty array does nothing, and an invalid number
			// throws after any earlier entries have already been provided.
			for (int count = 0; count < fieldNumbers.Length; count++)
			{
				OpenAccessEnhancedProvideField(fieldNumbers[count]);
			}
		}
		
		/// <summary>
		/// Factory handed to the registry so instances can be created without going through a state
		/// manager.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance() => new OpenAccessModel2.RentalRate();

		/// <summary>
		/// Registers the type once, before first use: field metadata in slot order, the key type,
		/// no base type, and the factory.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		static RentalRate()
		{

			// Must equal the registry array length and the managed field count's 6.
			OpenAccessEnhancedSlotCount = 6;
			// Array index equals local slot number, so this order must match the accessors and
			// both switches.
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] itsRegistryFields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[6];
			// Fields are found by their private names through reflection. Renaming a backing field
			// without updating its string makes GetField return null for that entry. Among the
			// three booleans, the key slot 4 alone sets the first, and the four nullable slots set
			// the second.
			itsRegistryFields[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(RentalRate).GetField("_category", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, nameof(Category));
			itsRegistryFields[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(RentalRate).GetField("_categoryID", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, nameof(CategoryID));
			itsRegistryFields[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(RentalRate).GetField("_daily", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, nameof(Daily));
			itsRegistryFields[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(RentalRate).GetField("_monthly", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, nameof(Monthly));
			itsRegistryFields[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(RentalRate).GetField("_rentalRateID", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), true, false, false, nameof(RentalRateID));
			itsRegistryFields[5] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(RentalRate).GetField("_weekly", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, nameof(Weekly));
			// A null base type matches the offset arithmetic used throughout, with no persistent
			// parent contributing slots.
			System.Type itsBaseType = null;
			// The identity type is a single int, which is why the ObjectId methods below cast to
			// and construct IntIdentity.
			System.Type itsKeyType = typeof(Telerik.OpenAccess.RT.OID.IntIdentity);
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(RentalRate), itsKeyType, itsRegistryFields, itsBaseType, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
		}
		
		/// <summary>
		/// The total slot count seen by the manager. With an inherited count of 0 this is 6.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount() => 6 + OpenAccessEnhancedInheritedFieldCount;
		
		/// <summary>
		/// Not supported for a single field id.
		/// </summary>
		/// <param name="id">Object id instance.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id) => throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");

		/// <summary>
		/// Fill current instance fields that mapped to database key fields by object id.
		/// </summary>
		/// <param name="id">Instance of object id</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id)
		{
			// A non-IntIdentity id throws an InvalidCastException. A null id casts to null and
			// then fails on getKey. The key is written to the field directly, bypassing the setter
			// and its manager call.
			var x = (Telerik.OpenAccess.RT.OID.IntIdentity)id;
			_rentalRateID = x.getKey();
		}
		
		/// <summary>
		/// Create a new Id (Object manifestation of the database Key).
		/// The Id will contain the values of the fields marked as key fields of the corresponding persistent persistent class.
		/// </summary>
		/// <returns>New instance with key values filled in.</returns>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance() => new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(RentalRate), _rentalRateID);

		/// <summary>
		/// Create a new Id (Object manifestation of the database Key). Create a new instance that use parameters to fill the key fields.
		/// </summary>
		/// <param name="idString">String representation in the format Type:key</param>
		/// <returns>New instance with key values filled in.</returns>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString) => new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(RentalRate), idString);

		/// <summary>
		/// Creates a new instance of the OpenAccess enabled persistent capable class.
		/// </summary>
		/// <returns>An instance of the object.</returns>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
		{
			// The steps must run in this order. The manager is attached first because ReplaceFlags
			// reads from it, and the key is copied last from the id.
			var x = new OpenAccessModel2.RentalRate();

			x.OpenAccessEnhancedReplaceStateManager(stateManager);
			x.OpenAccessEnhancedReplaceFlags();
			x.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
			return x;
		}

		/// <summary>
		/// Creates a new instance of the OpenAccess enabled persistent capable class.
		/// </summary>
		/// <returns>An instance of the object.</returns>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			// Same as the overload above but without an id, so _rentalRateID stays 0 until it is
			// set or loaded.
			var x = new OpenAccessModel2.RentalRate();

			x.OpenAccessEnhancedReplaceStateManager(stateManager);
			x.OpenAccessEnhancedReplaceFlags();

			return x;
		}
	}
	#endregion

	#region Interface

	/// <summary>
	/// Extends IUnitOfWork with one read-only IQueryable per entity set, so callers compose LINQ
	/// queries against the model through a single unit of work.
	/// </summary>
	public interface ICarsUnitOfWork : IUnitOfWork
	{
		IQueryable<OpenAccessModel2.RentalRate> RentalRates
		{
 			get ;
		}
		IQueryable<OpenAccessModel2.RentalOrder> RentalOrders
		{
 			get ;
		}
		IQueryable<OpenAccessModel2.Employee> Employees
		{
 			get ;
		}
		IQueryable<OpenAccessModel2.Customer> Customers
		{
 			get ;
		}
		IQueryable<OpenAccessModel2.Category> Categories
		{
 			get ;
		}
		IQueryable<OpenAccessModel2.Car> Cars
		{
 			get ;
		}
	}
	#endregion

#pragma warning restore 1591
}
