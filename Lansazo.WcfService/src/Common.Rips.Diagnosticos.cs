/*
 * Each method opens its own MainEntities context, runs one query or save, and disposes the context
 * before returning. The ToList calls inside the using blocks load the results before that
 * disposal. The lookup methods turn catalogue rows into EntidadBaseUI items for combo boxes. The
 * diagnosis lookups search by description text, by code or by id, and the save method returns the
 * stored id or -1.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Xml.Serialization;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        public List<EntidadBaseUI> Rips_DiaTiposFillCombos()
        {
            using (var db = new MainEntities())
            {
                // Every row is marked active; there is no filter or flag read from the table.
                return db.Rips_DiaTipos.Select(x => new EntidadBaseUI
                {
                    Codigo = x.IdTipoDia,
                    Descripcion = x.NomTipoDia,
                    VActiva = true
                }).ToList();
            }
        }

        public List<EntidadBaseUI> Rips_TransporteTiposFillCombos()
        {
            using (var db = new MainEntities())
            {
                return db.Rips_TransporteTipos.Select(x => new EntidadBaseUI
                {
                    Codigo = x.IdTipoTransporte,
                    Descripcion = x.NomTipoTransporte,
                    VActiva = true
                }).ToList();
            }

        }

        public List<GetInformeRIPS_Result> Rips_GetInformeRIPS(string fechaIni, string fechaFin, string idEmpresas, string idInventario)
        {
            using (var db = new MainEntities()) { 
                // The stored procedure takes the company ids first and the dates second, unlike
                // this method's own parameter order.
                var com = db.GetInformeRIPS(idEmpresas, fechaIni, fechaFin, idInventario);
                return com.ToList();
            }
        }

        public List<Rips_Diagnosticos> Rips_GetTopFiveDiagnostics(string startStr, int[] idsEx)
        {
            List<Rips_Diagnosticos> diagnostics;

            using (var db = new MainEntities())
            {
                // First pass takes up to 10 descriptions that begin with startStr, skipping any id
                // listed in idsEx.
                diagnostics = db.Rips_Diagnosticos
                    .Where(x => x.Descripcion.StartsWith(startStr) && idsEx.Contains(x.IdDiagnostico) == false)
                    .Take(10).ToList();

                if (diagnostics.Count < 10)
                {
                    // Second pass finds descriptions with a later word that starts with startStr;
                    // with 4 first-pass hits plus 10 here, 14 rows are returned, so the list can
                    // reach 19.
                    var listAux = db.Rips_Diagnosticos
                        .Where(x => x.Descripcion.Contains(" " + startStr) && idsEx.Contains(x.IdDiagnostico) == false)
                        .Take(10).ToList();
                    diagnostics.AddRange(listAux);
                }

                return diagnostics;
            }
        }

        public Rips_Diagnosticos Rips_GetDiagnosticsByCod(string cod)
        {
            using (var db = new MainEntities())
            {
                // Returns null when no diagnosis has this code.
                return db.Rips_Diagnosticos
                    .Where(x => x.CodDiagnostico == cod)
                    .FirstOrDefault();
            }
        }

        public List<Rips_Diagnosticos> Rips_GetDiagnosticsById(int[] ids)
        {
            using (var db = new MainEntities())
            {
                return db.Rips_Diagnosticos
                    .Where(x => ids.Contains(x.IdDiagnostico))
                    .ToList();
            }
        }

        public int Rips_DiagnosticosSaveChanges(Rips_Diagnosticos rd)
        {
            int imp = -1;

            using (var db = new MainEntities())
            {
				//Se aplican los cambios y se guarda el diagnostico
                db.ApplyChanges(rd);

                // SaveChanges returns the number of written entries, so 0 leaves imp at -1.
                int res = db.SaveChanges();
                
                if (res > 0)
                {
                    // Read after SaveChanges, so a key generated by the store for a new row is
                    // already set.
                    imp = rd.IdDiagnostico;
                }
            }

            return imp;
        }
    }
}
