using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Lansazo.DataAccess;
using System.Net.Mail;
using Lansazo.General;
using System.ServiceModel.Activation;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Data.Entity.Core.Objects;

using System.Reflection.Emit;
using System.Data.Entity;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        /// <summary>
        /// ELIMINAR TODOS LOS CORREOS
        /// </summary>
        public Boolean EmailDeleteAll()
        {
            Boolean ok = false;
            using (MainEntities db = new MainEntities())
            {
                try
                {
                    ObjectParameter objParam = new ObjectParameter(ResourceStrings.GetString(22953), typeof(Int32));
                    db.EmailRecursosDeleteAll(objParam);

                    // The stored procedure reports through this output parameter; any nonzero
                    // value means the queue was cleared. Exceptions are not caught here and reach
                    // the caller after the context is disposed.
                    if (Convert.ToBoolean(objParam.Value))
                        ok = true;
                }
                finally
                {
                    if (db != null)
                        db.Dispose();
                }
            }
            return ok;
        }

        /// <summary>
        /// CAMBIA EL CAMPO 'NOMBREPDF' POR EL CAMPO 'CORREODOC'
        /// </summary>
        public Dictionary<int, string> replacePdfName(string[] IdEncabs)
        {
            Dictionary<int, string> IdEncabMovAfectarRef = new Dictionary<int, string>();
            List<Usuarios_CorreosPlantillasTags> Tags = new List<Usuarios_CorreosPlantillasTags>();
            String nombrePdf = GetParametro(249, ResourceStrings.GetString(59981));
            Tags = CorreosPlantillasTagsGet(9);
            // Only tags that actually occur in the file name template are kept, so ReplaceTags
            // works on just those tags.
            Tags = Tags.Where(f => nombrePdf.Contains(f.Tag)).ToList();
            foreach (var idEncab in IdEncabs)
            {
                // A failure for one id does not stop the loop; that id is mapped to an empty name
                // instead.
                try
                {
                    var v = this.GetVEncabezado_solobase(new int[] { Int32.Parse(idEncab) });
                    String snomEnt = ReplaceTags(nombrePdf, v, Tags, true);
                    IdEncabMovAfectarRef.Add(Int32.Parse(idEncab), snomEnt);
                }
                catch (Exception ex)
                {
                    // An empty string here means no name could be built for this document.
                    IdEncabMovAfectarRef.Add(Int32.Parse(idEncab), "");
                }
            }

            return IdEncabMovAfectarRef;
        }

        /// <summary>
        /// METODO PARA CALCULAR FINANCIAMIENTO 
        /// </summary>
        public bool FinanciarMov(List<FinanciarUI> list, String fechaIni, int CuotaAct)
        {
            bool ok = false;
            using (MainEntities db = new MainEntities())
            {
                // Every movement is financed with the same start date and installment value. The
                // result becomes true once all items have run; an exception from any item
                // propagates instead of returning false.
                list.ToList().ForEach(item => CommonSP_ManageMovLoteFinanciamiento(item.IdEncab, fechaIni, CuotaAct, false));
                ok = true;
            }

            return ok;
        }

        /// <summary>
        /// LISTA CON LOS INTERESES 
        /// </summary>
        public List<GetTablaAmortizacion_Result> GetTablaAmortizacion(int IdEncab)
        {
            using (MainEntities db = new MainEntities())
            {
                return db.GetTablaAmortizacion(IdEncab).ToList();
            }
        }

        /// <summary>
        /// DOCUMENTO QUE PAGA LA CUOTA POR MOV. 0: NO PAGADO
        /// </summary>
        public int DocCuotaPaga(int IdEncabMov)
        {
            int val;
            using (MainEntities db = new MainEntities())
            {
                // Looks for the movement that references this installment through IdEncabMov2.
                // When none exists the result is 0, meaning the installment is unpaid. If several
                // match, only the first is returned.
                val = db.Encabezados_Mov.AsNoTracking().Where(x => x.IdEncabMov2 == IdEncabMov).Select(y => y.IdEncab).DefaultIfEmpty(0).FirstOrDefault();
            }

            return val;
        }

        /// <summary>
        /// CARGA AUTOMATICA DE LOS APORTES FIJOS
        /// </summary>
        public IEnumerable<Encabezados_Aportes_Fijos> EncabezadosAportesFijosGet(int idEncab)
        {
            using (MainEntities db = new MainEntities())
            {
                return db.Encabezados_Aportes_Fijos.AsNoTracking().Where(x => x.IdEncab == idEncab).ToList();
            }
        }

        /// <summary>
        /// ACTUALIZAR TABLA ENCABEZADOS -> APORTES FIJOS
        /// </summary>
        public EntidadBaseUI EncabezadosAportesFijosSaveChanges(Encabezados_Aportes_Fijos aporte)
        {
            EntidadBaseUI ok = new EntidadBaseUI();
            ok.Codigo = 0;
            ok.OK = false;
            using (MainEntities db = new MainEntities())
            {
                db.ApplyChanges(aporte);
                try
                {
                    if (db.SaveChanges() > 0)
                    {
                        // After a successful save the entity holds its key, so a new contribution
                        // returns its generated id here.
                        ok.Codigo = aporte.IdAporteFijo;
                        ok.OK = true;
                    }
                }
                catch (Exception ex)
                {
                    // On failure Codigo stays 0 and OK stays false, and Descripcion carries the
                    // handled error text.
                    ok.Descripcion = utilsExceptionHandler(ex);
                }
            }

            return ok;
        }

        /// <summary>
        /// RETORNAR LA CONFIGURACION DE LA BALANZA POR EQUIPO
        /// </summary>
        public List<Inventarios_Balanzas> BalanzaGetDatosConfiguracion(String nomEquipo, String macAdress)
        {
            List<Inventarios_Balanzas> inv;
            using (MainEntities db = new MainEntities())
            {
                // A workstation is identified by both its name and its MAC address; both must
                // match.
                var balanzaPorEquipo = db.Inventarios_Balanzas_PorEquipo.AsNoTracking().Where(x => x.NomEquipo == nomEquipo && x.MACEquipo == macAdress).ToList();
                // First throws when this workstation has no scale assigned.
                Int32 idBalanza = (Int32)balanzaPorEquipo.First().IdBalanza;
                var balanzas = db.Inventarios_Balanzas.AsNoTracking().Include(ResourceStrings.GetString(60021)).Where(x => x.IdBalanza == idBalanza);
                var Balanza_PorEquipo = balanzas.First();
                var xx = balanzaPorEquipo.First();

                // Per-workstation settings override the scale defaults only when they are set.
                // Empty strings and nulls both count as not set.
                Balanza_PorEquipo.BalProductoCodigo = !String.IsNullOrEmpty(xx.BalProductoCodigo) ? xx.BalProductoCodigo : Balanza_PorEquipo.BalProductoCodigo;
                Balanza_PorEquipo.BalInicioCodigoProd = xx.BalInicioCodigoProd != null ? xx.BalInicioCodigoProd : Balanza_PorEquipo.BalInicioCodigoProd;
                Balanza_PorEquipo.BalFinCodigoProd = xx.BalFinCodigoProd != null ? xx.BalFinCodigoProd : Balanza_PorEquipo.BalFinCodigoProd;
                Balanza_PorEquipo.BalLongitudCodigoProd = xx.BalLongitudCodigoProd != null ? xx.BalLongitudCodigoProd : Balanza_PorEquipo.BalLongitudCodigoProd;
                Balanza_PorEquipo.BalPesoDecimales = xx.BalPesoDecimales != null ? xx.BalPesoDecimales : Balanza_PorEquipo.BalPesoDecimales;
                Balanza_PorEquipo.BalPesoInicio = xx.BalPesoInicio != null ? xx.BalPesoInicio : Balanza_PorEquipo.BalPesoInicio;
                Balanza_PorEquipo.LoteNroSerie = !String.IsNullOrEmpty(xx.LoteNroSerie) ? xx.LoteNroSerie : Balanza_PorEquipo.LoteNroSerie;
                Balanza_PorEquipo.IdInventario = xx.IdInventario != null ? (Int32)xx.IdInventario : Balanza_PorEquipo.IdInventario;
                Balanza_PorEquipo.IdLote = xx.IdLote != null ? (Int32)xx.IdLote : Balanza_PorEquipo.IdLote;
                // The merged values are not meant to be saved, so the entity is marked unchanged.
                Balanza_PorEquipo.MarkAsUnchanged();
                inv = balanzas.ToList();
            }

            return inv;
        }

        /// <summary>
        /// LLENA EL COMBO DE BALANZAS
        /// </summary>
        public IEnumerable<EntidadBaseUI> BalanzasFillsCombos()
        {
            using (MainEntities db = new MainEntities())
            {
                // Every scale is listed as active; the entity's own state is not consulted.
                return db.Inventarios_Balanzas.AsNoTracking().Select(x => new EntidadBaseUI
                {
                    Codigo = x.IdBalanza,
                    Descripcion = x.NomBalanza,
                    VActiva = true,
                }).ToList();
            }
        }
    }
}
