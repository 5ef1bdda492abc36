// Stand-in for the ORM runtime that the model was written for (the real one can't be had here):
// the identity and unit-of-work types and the interfaces that enhanced classes are built on.
namespace Telerik.OpenAccess
{
    /// <summary>
    /// The identity of a persistent object, built from its key fields.
    /// </summary>
    public interface IObjectId
    {
    }

    /// <summary>
    /// A context whose properties are the entity sets of a model.
    /// </summary>
    public interface IUnitOfWork
    {
    }
}

namespace Telerik.OpenAccess.SPI
{
    /// <summary>
    /// What a state manager hands out as the owner of a managed object.
    /// </summary>
    public interface IPersistenceManager
    {
    }
}

namespace Telerik.OpenAccess.SPI.dataobjects
{
    /// <summary>
    /// Implemented by enhanced classes, whose accessors route through a <see cref="StateManager"/>.
    /// </summary>
    public interface PersistenceCapable
    {
    }

    /// <summary>
    /// Tracks one managed object: loads its fields on demand and records their changes. Field
    /// numbers are the slots the enhanced class registers.
    /// </summary>
    public interface StateManager
    {
        bool IsPersistent(PersistenceCapable pc);
        bool IsTransactional(PersistenceCapable pc);
        bool IsNew(PersistenceCapable pc);
        bool IsDirty(PersistenceCapable pc, string fieldName);
        bool IsDeleted(PersistenceCapable pc);
        void MakeDirty(PersistenceCapable pc, string fieldName);
        IPersistenceManager GetPersistenceManager(PersistenceCapable pc);
        IObjectId GetObjectId(PersistenceCapable pc);
        bool IsLoaded(PersistenceCapable pc, int field);
        void PreSerialize(PersistenceCapable pc);
        short ReplacingFlags(PersistenceCapable pc);
        StateManager ReplacingStateManager(PersistenceCapable pc, StateManager stateManager);

        object GetObjectField(PersistenceCapable pc, int field, object currentValue);
        string GetStringField(PersistenceCapable pc, int field, string currentValue);
        T GetField<T>(PersistenceCapable pc, int field, T currentValue);
        T? GetNullableField<T>(PersistenceCapable pc, int field, T? currentValue) where T : struct;

        void SetObjectField(PersistenceCapable pc, int field, object currentValue, object newValue);
        void SetStringField(PersistenceCapable pc, int field, string currentValue, string newValue);
        void SetField<T>(PersistenceCapable pc, int field, T currentValue, T newValue);
        void SetNullableField<T>(PersistenceCapable pc, int field, T? currentValue, T? newValue) where T : struct;

        object ReplacingObjectField(PersistenceCapable pc, int field);
        string ReplacingStringField(PersistenceCapable pc, int field);
        T ReplacingField<T>(PersistenceCapable pc, int field);
        T? ReplacingNullableField<T>(PersistenceCapable pc, int field) where T : struct;

        void ProvidedObjectField(PersistenceCapable pc, int field, object currentValue);
        void ProvidedStringField(PersistenceCapable pc, int field, string currentValue);
        void ProvidedField<T>(PersistenceCapable pc, int field, T currentValue);
        void ProvidedNullableField<T>(PersistenceCapable pc, int field, T? currentValue) where T : struct;
    }
}
