/*
 * Serves read-only queries over MainEntitiesViews views and maintains the average cost history
 * headers in MainEntities. The views return a clinical-history email, grouped average cost
 * history, and inventory rows for a cutoff date. The history side updates one header's cost
 * figures, runs the context's average cost calculation, deletes all history for a date, and checks
 * whether a full run (EsTodo) exists for a cutoff date. Every method uses its own short-lived
 * context.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.ServiceModel.Activation;
using System.ServiceModel.Channels;
using System.Web;
using System.Web.Security;
using Lansazo.DataAccess;
using Lansazo.Utilidades;

namespace Lansazo.WcfService
{
    public partial class Common
    {

        public IEnumerable<VHistoriaClinica_Email> VHistoriaClinicaGetEmail(int idHistoriaClinica)
        {
            using (MainEntitiesViews context = new MainEntitiesViews())
            {
                return context.VHistoriaClinica_Email.Where(i => i.IdHistoriaClinica == idHistoriaClinica).ToList();              
            }
        }


        //Inventarios

        public IEnumerable<VCostoProm_Historico_Agrup> VCostoPromHistoricoAgrupGet()
        {
            using (MainEntitiesViews context = new MainEntitiesViews())
            {
                // The identity Select returns every row of the view unfiltered.
                return context.VCostoProm_Historico_Agrup.Select(i => i).ToList();
            }
        }
        public List<VInventariosHistoricoCosto> InventariosByHistCosto(DateTime fechaCorte)
        {
            using (MainEntitiesViews context = new MainEntitiesViews())
            {
                // The date match is exact, including the time part. Distinct drops duplicate rows
                // before they are materialized.
                return context.VInventariosHistoricoCosto.Where(i => i.FechaCorteFin == fechaCorte).Distinct().ToList();
            }
        }

        public bool CostoPromedioHistSaveChanges(int IdEncabMov, decimal costoProm, decimal CostoAcum, decimal? cantAcum)
        {
            Encabezados_Mov_CostoProm_Historicos cp;
            using (MainEntities context = new MainEntities())
            {

                // The header is loaded in one context and then saved through a second context
                // below.
                cp = context.Encabezados_Mov_CostoProm_Historicos.Where(i => i.IdEncabMov == IdEncabMov).FirstOrDefault();

                // A missing header returns true with nothing written, the same value as a
                // successful save.
                if (cp == null) { return true; }

                // A null cantAcum leaves the stored accumulated quantity unchanged.
                if (cantAcum != null) {

                    cp.Cantidad_Acum = cantAcum;
                }
                cp.COSTO_UNITARIO_PROMEDIO = costoProm;
                cp.Costo_Acum = CostoAcum;
                // Marking the header as modified makes ApplyChanges in the second context treat it
                // as an update.
                cp.MarkAsModified();
                using (MainEntities contextSave = new MainEntities())
                {
                    contextSave.ApplyChanges(cp);
                    return contextSave.SaveChanges() > 0;
                }
            }
        }

        public void CalcularCostoVentaPromedio(string FechaFin, int? IdInventario, bool esTodos)
        {
            using (MainEntities context = new MainEntities())
            {
               // FechaFin is passed as a string, and IdInventario may be null.
               context.CalcularCostoPromedio(FechaFin, IdInventario, esTodos);
            }            
        }

        public void CostoPromDeleteALL(string FechaFin)
        {
            using (MainEntities context = new MainEntities())
            {
                ((IObjectContextAdapter)context).ObjectContext.CommandTimeout = 0;
                context.CostoPromHistoDeleteALL(FechaFin);
            }
            
        }
        public bool ValidarCostoByFecha(DateTime fechaCorte)
        {
            using (MainEntities context = new MainEntities())
            {
                
                // Only headers from a full run (EsTodo true) on that exact cutoff date count.
                List<Encabezados_Mov_CostoProm_Historicos> lst = context.Encabezados_Mov_CostoProm_Historicos.Where(i => i.FechaCorteFin == fechaCorte && i.EsTodo == true).ToList();

                if (lst.Count > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }                
                  
            }
        }

       
    }
}
