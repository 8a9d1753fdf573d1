/*
 * Builds the lookup lists for electronic invoicing selectors: the concepts for a document, the
 * invoicing providers, and one provider's states. Each method opens its own MainEntities context,
 * projects rows into UI objects and materializes them with ToList before the context is disposed,
 * so no state is shared between calls.
 */
using System.Collections.Generic;
using System.Data.Entity.SqlServer;
using System.Linq;
using System.ServiceModel;
using Newtonsoft.Json;
using Lansazo.DataAccess;
using Lansazo.General;
using Lansazo.Utilidades;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        public IEnumerable<CombosUI> ConceptosFactElectronicaFillCombos(int? idProveedor, int idDocumento)
        {
            IEnumerable<CombosUI> ds;
            using (var db = new MainEntities())
            {
                // The query only runs when ToList is called, and that must happen inside the using
                // block while the context is still open.
                IQueryable<CombosUI> q = from e in db.FacturacionElectronica_Conceptos_Documentos
                                         where (e.IdDocumento == idDocumento)
                                         select new CombosUI() { Codigo = e.CodConcepto, Descripcion = e.NomConcepto, IdTipo = e.IdConcepto };

                // A null idProveedor also takes this branch, because a lifted comparison of null
                // with 20 is not equal. For example, if a document's concepts have codes 1, 5 and
                // 7, provider 3 gets only code 5, while provider 20 gets all three.
                if (idProveedor != 20)
                {
                    ds = q.ToList();
                    // This filter runs in memory on rows already loaded for the document, not in
                    // the database query.
                    ds = ds.Where(x => x.Codigo == 5).ToList();
                }
                else
                {
                    ds = q.ToList();
                }
            }
            return ds;
        }
        public IEnumerable<EntidadBaseUI> ProveedoresFactElectronicaFillCombos()
        {
            using (var db = new MainEntities())
            {
                IQueryable<EntidadBaseUI> q = from e in db.FacturacionElectronica_Proveedores
                                              select new EntidadBaseUI()
                                              {
                                                  Codigo = e.IdProveedor,
                                                  Descripcion = e.NomProveedor,
                                                  VActiva = e.EsActivo
                                              };

                // Returning q without ToList would defer execution until after the context is
                // disposed.
                return q.ToList();
            }
        }
        public IEnumerable<EstadoProvedorFe> EstadosProveeFactElectronicaFillCombos(int idProveedor)
        {
            using (var db = new MainEntities())
            {
                IQueryable<EstadoProvedorFe> q = from e in db.FacturacionElectronica_Proveedores_Estados
                                                 where (e.IdProveedor == idProveedor)
                                                 select new EstadoProvedorFe
                                                 {
                                                     // VActiva is filled from EsEstadoDian here, not from
                                                     // an active flag as in the providers list.
                                                     IdEstado = e.IdEstado,
                                                     CodEstado = e.CodEstado,
                                                     NombreEst = e.NomEstado,
                                                     VActiva = e.EsEstadoDian,
                                                     EsMod = e.EsModificado,
                                                     AparienciaEnv = e.AparienciaEnvio,
                                                     IdProv = e.IdProveedor
                                                 };

                return q.ToList();
            }
        }
    }
}
