/*
 * Each method opens its own MainEntities context, does one query or one save, and disposes the
 * context before returning. Query results are turned into lists inside the using block, so callers
 * get loaded data rather than queries against a closed context. Reads use AsNoTracking. The save
 * method reports its result in an EntidadBaseUI instead of throwing.
 */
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
        /// LISTA CON LOS INTERESES 
        /// </summary>
        public List<GetTablaAmortizacion_Result> GetTablaAmortizacion(int IdEncab)
        {
            using (MainEntities db = new MainEntities())
            {
                // ToList must run here; a lazy result returned after the context is disposed could
                // no longer be read.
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
                // Finds a header whose IdEncabMov2 points at this movement; with no match
                // DefaultIfEmpty yields 0. With several matches the first is taken, in no set
                // order.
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
            // Codigo 0 and OK false remain the answer unless a save writes rows.
            EntidadBaseUI ok = new EntidadBaseUI();
            ok.Codigo = 0;
            ok.OK = false;
            using (MainEntities db = new MainEntities())
            {
                // ApplyChanges runs outside the try, so its exceptions reach the caller.
                db.ApplyChanges(aporte);
                try
                {
                    // Zero rows written leaves OK false with no Descripcion.
                    if (db.SaveChanges() > 0)
                    {
                        ok.Codigo = aporte.IdAporteFijo;
                        ok.OK = true;
                    }
                }
                catch (Exception ex)
                {
                    // The exception text goes to Descripcion and OK stays false.
                    ok.Descripcion = utilsExceptionHandler(ex);
                }
            }

            return ok;
        }


        /// <summary>
        /// LLENA EL COMBO DE BALANZAS
        /// </summary>
        public IEnumerable<EntidadBaseUI> BalanzasFillsCombos()
        {
            using (MainEntities db = new MainEntities())
            {
                // VActiva is true for every balanza, whatever the stored row holds.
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
