/*
 * Holds one Guid in a plain read-write property, with no change tracking.
 */
namespace Lansazo.DataAccess
{
    public class C__RefactorLog_NoRef
    {
		private System.Guid _operationKey;
public System.Guid OperationKey
{
get
{
return _operationKey;
}
set { _operationKey = value; }
}public C__RefactorLog_NoRef()
{
}
    }
}
