/*
 * Maps the rows that Common.GetProyeccionesActivosPend returns for IdActivos and Fecha into
 * GetProyeccionesActivosPend_Result_NoRef objects. Scalar fields are copied one at a time, and the
 * FechasPendientes and ComprasPendientes XML strings are deserialized into lists of
 * FechaProyeccion and CompraProyeccion. Any exception, including one thrown while parsing that
 * XML, is logged through UtilidadesLog, and the method then returns null for the whole result.
 */
using Lansazo.DataAccess;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest
    {
        public List<GetProyeccionesActivosPend_Result_NoRef> GetProyeccionesActivosPend(string IdActivos, string Fecha)
        {
            try
            {
                // ToList forces the query and every XML deserialization to run inside the try, so
                // a failure on any row is caught here rather than during later enumeration or
                // serialization.
                return new Common().GetProyeccionesActivosPend(IdActivos, Fecha).Select(x => new GetProyeccionesActivosPend_Result_NoRef()
                {
                    Activos = x.Activos,
                    Preoperativos = x.Preoperativos,
                    IdElemento = x.IdElemento,
                    Agrupador = x.Agrupador,
                    Tipo = x.Tipo,
                    TipoFilt = x.TipoFilt,
                    IdMetCalculo = x.IdMetCalculo,
                    idMetodo = x.idMetodo,
                    Elemento = x.Elemento,
                    Vida_Util = x.Vida_Util,
                    Porcentaje = x.Porcentaje,
                    V_Compra = x.V_Compra,
                    Deprec = x.Deprec,
                    MesesDeprec = x.MesesDeprec,
                    V_Salvamento = x.V_Salvamento,
                    V_Depreciado = x.V_Depreciado,
                    V_AjusteXInflac = x.V_AjusteXInflac,
                    V_Intangible = x.V_Intangible,
                    V_Importe = x.V_Importe,
                    V_AjusteXReevaluacion = x.V_AjusteXReevaluacion,
                    V_Neto = x.V_Neto,
                    Deter_Prom_Mens = x.Deter_Prom_Mens,
                    DeprecAcumFecha = x.DeprecAcumFecha,
                    ReevaluAcumFecha = x.ReevaluAcumFecha,
                    IdCliente = x.IdCliente,
                    Version = x.Version,
                    FechaCompra = x.FechaCompra,
                    FechaInicio = x.FechaInicio,
                    FechaInicioNIIF = x.FechaInicioNIIF,
                    VidaUtilNIIF = x.VidaUtilNIIF,
                    FechasPendientes = Xml.DeserializeXml<List<FechaProyeccion>>(x.FechasPendientes, new XmlSerializeTypes { listType = typeof(List<FechaProyeccion>), enumType = typeof(FechaProyeccion) }),
                    ComprasPendientes = Xml.DeserializeXml<List<CompraProyeccion>>(x.ComprasPendientes, new XmlSerializeTypes { listType = typeof(List<CompraProyeccion>), enumType = typeof(CompraProyeccion) })
                }).ToList();
            }
            catch (Exception ex)
            {
                // The log entry carries only the method name and ex.Message; the stack trace is
                // not included.
                Lansazo.DefenseIntegration.UtilidadesLog.Error("ERROR EN LANSAZO.SERVICE \n" + " METODO: " + System.Reflection.MethodInfo.GetCurrentMethod().Name + "\n Exception:" + ex.Message);
                // Callers must treat null as the failure signal; an empty list means the call
                // succeeded with no rows.
                return null;
            }
        }
    }
}
