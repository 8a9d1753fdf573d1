namespace Lansazo.DataAccess
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Values are distinct single bits (1, 2, 4, 8, 16), so states can be combined and tested as
    /// flags.
    /// </summary>
    [DataContract]
    public enum EntityStateLocal
    {
        [EnumMember]
        Unchanged = 2,
        [EnumMember]
        Added = 4,
        [EnumMember]
        Deleted = 8,
        [EnumMember]
        Modified = 0x10,
        // The same values, under the other names the files use (EF's Detached is 1). They are no
        // members of the data contract, so a state always travels under its name above.
        Detached = 1,
        New = Added,
        Created = Added,
        Changed = Modified,
        Updated = Modified,
        Editado = Modified,
        Eliminado = Deleted,
        Replaced = Deleted,
        Sync = Unchanged,
    }
}
