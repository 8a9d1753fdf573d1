/*
 * Implementing types expose a settable ObjectChangeTracker that other code can read or replace.
 */
namespace Lansazo.DataAccess
{
    public interface IObjectWithEstate
    {
        ObjectChangeTracker ChangeTracker { get; set; }
    }
}
