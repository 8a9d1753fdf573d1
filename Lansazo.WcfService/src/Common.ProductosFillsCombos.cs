using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using Lansazo.DataAccess;


namespace Lansazo.WcfService
{
    public partial class Common
    {
        #region Combos

        public IEnumerable<EntidadBaseUI> ProductosFillsCombos(bool esOcul = false)
        {
            using (var db = this.GetDataBaseNotCa())
            {
                var combo = db.Inventarios
                    .Where(p => (p.EsActivo == esOcul ? p.EsActivo : true) && p.IdTipoInv == 1)
                    .OrderBy(o => o.CodInventario)
                        .Select(din => new EntidadBaseUI
                        {
                            Codigo = din.IdInventario,
                            Descripcion = din.CodInventario + pnk + din.NomInventario,
                            VActiva = din.EsActivo,
                        }).ToList();

                return combo;
            }
        }

        public IEnumerable<ProductosUnidadesUI> InventariosUnidadesFillCombos()
        {
            // Blank entries such as "1,,3" are dropped and spaces are trimmed. A non-numeric entry
            // makes int.Parse throw before any query runs.
            int[] typeIds = this.GetConfigValue("IdTiposInventarioUnidades").Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries)
                .Select(x => int.Parse(x.Trim())).ToArray();

            using (var db = this.GetMainEntitiesViewsNotCa())
            {
                db.Database.ExecuteSqlCommand("SELECT TOP 1 * FROM dbo.INVENTARIOS");//Volver a activar la vista

                // No order is applied here, so rows come back in whatever order the view returns
                // them.
                var combo = db.VInventarios
                    .Where(p => typeIds.Contains(p.IdTipoInv))
                        .Select(din => new ProductosUnidadesUI
                        {
                            IdInventario = din.IdInventario,
                            Codigo = din.CodInventario,
                            Descripcion = string.IsNullOrEmpty(din.Observacion) ? din.CodInventario + pnk + din.NomInventario : din.Observacion,
                            IdUnidad = din.IdUnidad,
                            IdTipoUnidad = din.IdTipoUnidad,
                            VActiva = din.EsActivo,
                        }).ToList();

                return combo;
            }
        }
        #endregion

        /// <summary>A new MainEntities context of its own (not one shared with other calls); the caller disposes it.</summary>
        internal MainEntities GetDataBaseNotCa()
        {
            return ContextFactory.CreateContext();
        }

        /// <summary>A new MainEntitiesViews context of its own (not one shared with other calls); the caller disposes it.</summary>
        internal MainEntitiesViews GetMainEntitiesViewsNotCa()
        {
            return new MainEntitiesViews();
        }

        /// <summary>The appSettings value of the key in the service's config file (null when the key is absent).</summary>
        internal string GetConfigValue(string key)
        {
            return System.Configuration.ConfigurationManager.AppSettings[key];
        }
    }
}
