using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;
using Lansazo.DataAccess;
using Lansazo.General;
using Lansazo.Utilidades;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        //***CARGAR Eventos Radian
        public IEnumerable<Radian_Eventos> RadianEventos_Find(bool todos, string idEvento, string codigoDian)
        {
            int id = 0;
            string sb = "";

            List<ObjectParameter> objectParams = new List<ObjectParameter>();

            if (!todos)
            {
                if (idEvento.Length > 0)
                {
                    // A non-numeric idEvento throws FormatException before any query runs.
                    id = int.Parse(idEvento);
                    sb += " AND IdEvento=@IdEvento";
                    objectParams.Add(new ObjectParameter("IdEvento", id));
                }

                if (codigoDian.Length > 0)
                {
                    sb += " AND CodigoEventoDian=@CodigoEventoDian";
                    objectParams.Add(new ObjectParameter("CodigoEventoDian", codigoDian));
                }
            }

            var db = new MainEntities();

            try
            {
                // With no filter, every event is returned ordered by IdEvento. The filtered branch
                // applies no ordering.
                if (todos || sb.Length == 0)
                {
                    return db.Set<Radian_Eventos>().OrderBy(f => f.IdEvento).ToList();
                }

                // The filter text is a chain of " AND " predicates. Values travel as
                // ObjectParameters rather than being concatenated into it.
                return CreateNoTrackingSet<Radian_Eventos>(db).Where(sb, objectParams.ToArray()).ToList();
            }
            finally
            {
                // The context is disposed even when the query throws. Results were materialized
                // with ToList before disposal.
                db?.Dispose();
            }
        }

        /// <summary>
        /// Consulta de Empresas para cargar especiales Factura Electronica
        /// Metodo RetrieveConfigApp
        /// </summary>
        /// <param name="idEmpresa"></param>
        /// <returns></returns>
        public Dictionary<string, string> EspecialesFe_Empresas(int idEmpresa)
        {
            List<GetEmpresaEspeciales_Result> list = null;
            string groups = null;
            Dictionary<string, string> rs = null;

            var db = new MainEntities();
            //--
            try
            {
                var obj = new EmpresaEspecialesState();
                groups = RetrieveConfigApp(RepositoryConstants.Constants.NOMBRESVARIOS, "");
                // Names are split on " / " and empty entries are dropped; for example "A / B"
                // gives [A, B].
                obj.Names = groups.Split(new string[] { " / " }, StringSplitOptions.RemoveEmptyEntries).ToList();
                obj.Key = "";
                obj.Pattern = "";
                obj.Value16 = "";
                obj.Map = new Dictionary<string, string>();
                list = db.GetEmpresaEspeciales(idEmpresa).ToList();
                list.ToList().ForEach(obj.MapProperties);
                rs = obj.Map;
                //--
            }
            finally
            {
                db?.Dispose();
            }
            return rs;
        }

        /// <summary>
        /// Consulta de Encabezados especiales para cargar especiales Factura Electronica
        /// </summary>
        /// <param name="idEncab"></param>
        /// <returns></returns>
        public Dictionary<string, string> EspecialesFe_Encabezados(int idEncab)
        {
            var nVars = new EncabezadosBuilder();
            var lisEnca = EncabezadosEspecial(idEncab).ToList();

            // The map and keys must be set before MapProperties runs over each header row.
            nVars.Map = new Dictionary<string, string>();
            nVars.Key = "";
            nVars.MappedKey = "";
            nVars.Value17 = "";

            lisEnca.ToList().ForEach(nVars.MapProperties);
            return nVars.Map;
        }

        /// <summary>
        /// Consulta globales del sistema CodParametro = 148
        /// </summary>
        /// <returns></returns>
        public string FeHkaCantDecimal()
        {
            var db = new MainEntities();
            try
            {
                //Validar el Parametro Global de la cantidad decimales
                int cadena = 148;
                // Returns the raw text of parameter 148, or null when that row does not exist.
                var govars = db.Parametros.Where(f => f.CodParametro == cadena).Select(f => f.ValParametro).FirstOrDefault();
                return govars;
            }
            finally
            {
                db?.Dispose();
            }
        }

        /// <summary>
        /// Envio por bloque de documentos de Factura Electronica
        /// y actualizacion de los Encabezados asociados
        /// </summary>
        ///  <param name="listDocs"></param>
        /// <param name="decimalFormat"></param>
        /// <param name="ListdatosDocCruce"></param>
        /// <returns></returns>
        public List<Tuple<RespuestaFactElectronicaUI, int, bool>> SendDocsFactElectronicaByBloque(List<Tuple<int, KeyValuePair<string, byte[]>>> listDocs, string decimalFormat, Dictionary<int, Tuple<string, string, DateTime, string>> ListdatosDocCruce)
        {
            // Header ids come from Item1 of each document and are used to load all headers in a
            // single query.
            var listIdsEncTmp = listDocs.Select(r => r.Item1).ToList();
            var resBTmp = new List<Tuple<RespuestaFactElectronicaUI, int, bool>>();

            var db = new MainEntities();
            try
            {
                var listEnc = db.Encabezados.Where(c => listIdsEncTmp.Contains(c.IdEncab)).ToList();
                // Provider states are loaded once, keyed by the first loaded header, and reused
                // for every document. With no headers found, FirstOrDefault passes 0.
                var listEstProv = GetEstadoProvedores(listEnc.Select(e => e.IdEncab).FirstOrDefault());

                foreach (var doc in listDocs)
                {
                    bool rn0varnitx = false;
                    var objDoc = new { Doc = doc };
                    Tuple<string, string, DateTime, string> datosDocCruce = null;
                    // Cross-document data is optional. A null dictionary or a missing key leaves
                    // datosDocCruce null for the send.
                    if (ListdatosDocCruce != null)
                    {
                        if (ListdatosDocCruce.ContainsKey(objDoc.Doc.Item1))
                            datosDocCruce = ListdatosDocCruce[objDoc.Doc.Item1];
                    }

                    var sufijoAsumir = FEElectronica.SendDocFactElectronicaByBloque(this, objDoc.Doc.Item1, datosDocCruce, decimalFormat, objDoc.Doc.Item2, TipoFactura.FEH);
                    if (sufijoAsumir.Respuesta != null)
                    {
                        var enc = listEnc.FirstOrDefault(c => c.IdEncab == objDoc.Doc.Item1);

                        // A document with no loaded header is skipped entirely and never appears
                        // in the result.
                        if (enc == null) continue;
                        enc.SetPrefijoSufijoAsumido(sufijoAsumir.Respuesta);
                        //--
                        enc.SetIdEstadoProvedorFE(listEstProv.FirstOrDefault(f => f.IdEStadoEmpresa == sufijoAsumir.Estado).ToIdEstadoProveedorFeV2());

                        //--
                        if (enc.IdEstadoProvedorFE == 1)
                            enc.SetFechaEmiFac(sufijoAsumir.FechaEmision);
                        if (ListdatosDocCruce != null)
                        {
                            if (ListdatosDocCruce.ContainsKey(objDoc.Doc.Item1))
                                enc.SetECliente(int.Parse(ListdatosDocCruce[objDoc.Doc.Item1].Item1.Split(new char[] { '|' })[0]));
                        }

                        enc.MarkAsModified();
                        var ResultEnc = this.Encabezado_Modifi(enc);

                        // Headers that saved, or whose Encabezado_Modifi returned null, skip the
                        // Add below. So the result holds only documents with no provider response,
                        // or whose update failed.
                        if (ResultEnc == null || ResultEnc.Exitoso) continue;
                        // This is true only when the header update returned a non-null,
                        // unsuccessful result.
                        rn0varnitx = true;
                    }
                    // Results follow the order of listDocs. Item2 is the header id and Item3 is
                    // the update-failure flag.
                    resBTmp.Add(new Tuple<RespuestaFactElectronicaUI, int, bool>(sufijoAsumir, objDoc.Doc.Item1, rn0varnitx));
                }

                return resBTmp;
            }
            finally
            {
                db?.Dispose();
            }
        }
    }
}
