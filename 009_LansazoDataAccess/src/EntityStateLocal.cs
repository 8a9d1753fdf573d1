namespace Lansazo.DataAccess
{
    /// <summary>
    /// Values are distinct single bits (1, 2, 4, 8, 16), so states can be combined and tested as
    /// flags.
    /// </summary>
    public enum EntityStateLocal
    {
        Unchanged = 2,
        Added = 4,
        Deleted = 8,
        Modified = 0x10,
        // The same values, under the other names the files use (EF's Detached is 1).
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
