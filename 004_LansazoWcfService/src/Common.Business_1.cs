using System.Data.Entity.Core.Objects;
using Lansazo.BusinessEntity;
using Lansazo.DAL;
using Lansazo.DataAccess;
using Lansazo.General;
using System.Net.Http;

using Newtonsoft.Json;
using Lansazo.FacturacionElectronica;
using System.ServiceProcess;
using System.Net.Http.Headers;
using Lansazo.Utilidades;

namespace Lansazo.WcfService
{
    public partial class Common
    {
    }
}
