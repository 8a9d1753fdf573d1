using System.Data.Entity.Core.Objects;
using Lansazo.DataAccess;
using Lansazo.General;

using Newtonsoft.Json;
using System.ServiceProcess;
using Lansazo.Utilidades;

namespace Lansazo.WcfService
{
    public partial class Common
    {
    }
}
