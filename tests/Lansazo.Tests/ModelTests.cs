/*
 * Checks the model two ways: a LINQ query over Monedas is translated to SQL text without reading
 * rows, and an Unchanged permission record turns Modified when a property is set.
 */
using System.Linq;
using Lansazo.DataAccess;
using Xunit;

namespace Lansazo.Tests
{
    public class ModelTests
    {
        [Fact]
        public void TheCurrenciesByIdQueryOfTheCombosTranslatesToSqlOverTheMonedasTable()
        {
            // The query of Common.MonedasFillsCombosById, through the model the test host's connection string names;
            // ToString translates it without opening the connection.
            using (var entities = new MainEntities())
            {
                // The captured local array becomes an IN list in the SQL, so the asserted fragment
                // depends on exactly these two values.
                var monedasIds = new[] { 1, 2 };
                var sql = entities.Monedas
                    .Where(item => monedasIds.Contains(item.IdMoneda))
                    .Select(item => new EntidadBaseUI { Codigo = item.IdMoneda, Descripcion = item.NomMoneda1, VActiva = false })
                    .ToString();

                Assert.Contains("FROM [dbo].[Monedas]", sql);
                Assert.Contains("[IdMoneda] IN (1, 2)", sql);
                Assert.Contains("[NomMoneda1]", sql);
            }
        }

        [Fact]
        public void EditingAnUnchangedControlVersionPermissionMarksItModified()
        {
            var permiso = new VPermisosControlPorVersion();
            // Tracking is switched on and the state set to Unchanged by hand, as for a loaded
            // record, so the property set that follows is the only thing that can produce
            // Modified.
            permiso.ChangeTracker.ChangeTrackingEnabled = true;
            permiso.ChangeTracker.State = EntityStateLocal.Unchanged;

            permiso.Titulo = "Nuevo";

            Assert.Equal(EntityStateLocal.Modified, permiso.ChangeTracker.State);
        }
    }
}
