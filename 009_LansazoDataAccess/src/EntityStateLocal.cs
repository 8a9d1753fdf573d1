namespace Lansazo.DataAccess
{
    /// <summary>
    /// Values are distinct single bits (2, 4, 8, 16), so states can be combined and tested as
    /// flags.
    /// </summary>
    public enum EntityStateLocal
    {
        Unchanged = 2,
        Added = 4,
        Deleted = 8,
        Modified = 0x10,
    }
}
