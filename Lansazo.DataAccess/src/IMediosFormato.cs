/*
 * Declares members for a settable header, a record count and a total value.
 */
namespace Lansazo.DataAccess
{
    public interface IMediosFormato
    {
        CabType Header { get; set; }
        int GetRecordCount();
        double GetTotalValue();
    }
}
