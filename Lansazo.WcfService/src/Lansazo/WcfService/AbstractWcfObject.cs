using System.ServiceModel;
using System.ServiceModel.Web;

namespace Lansazo.WcfService
{
    /// <summary>
    /// The base that Common declares in Common.ClientesAgrup1.cs: what a service object knows of the call it serves.
    /// </summary>
    public abstract class AbstractWcfObject
    {
        /// <summary>
        /// True when the object serves a call that came in through WCF (SOAP or REST): Common.ClientesAgrup1
        /// validates a save before writing it only then; in-process callers (the jobs that run
        /// Common without a request) hand in records that need no checking.
        /// </summary>
        protected bool EsUsuarioValidoWCF
        {
            get { return OperationContext.Current != null || WebOperationContext.Current != null; }
        }
    }
}
