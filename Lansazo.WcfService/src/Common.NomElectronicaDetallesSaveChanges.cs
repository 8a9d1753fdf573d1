/*
 * Saves one Nomina_NE_Detalles record and, once rows are written, returns the id and document
 * number of the Nomina_NE_Encabezados header with the same IdNomina. A save that writes nothing or
 * throws returns an empty ModificacionUI instead, and only the throwing case is logged.
 */
using System;
using Lansazo.DataAccess;
using Lansazo.Utilidades;

using System.Linq;
using System.Data;
using System.Data.Entity;
using System.Configuration;
using System.ComponentModel.DataAnnotations;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        public ModificacionUI NomElectronicaDetallesSaveChanges(Nomina_NE_Detalles detalle)
        {
            var retorno = new ModificacionUI();
            using (var context = new MainEntities())
            {
                // With validation turned off, SaveChanges skips Entity Framework's own entity
                // checks, so data errors can only come from the database and land in the catch
                // below.
                context.Configuration.ValidateOnSaveEnabled = false;
                context.ObjectContext.SavingChanges += new EventHandler(Entities_SavingChanges);

                context.ApplyChanges(detalle);

                try
                {
                    // Zero affected rows means nothing was stored, so the header lookup is
                    // skipped.
                    if (context.SaveChanges() == 0)
                    {
                        return retorno;
                    }
                }
                catch (Exception e)
                {
                    Log.Error(string.Format("El registro a Guardar presento Error {0}", e.Message), GetFullMethodName(), string.Format("Incoming Data: {0}", detalle.ToXmlString()));
                    return retorno;
                }
                // FirstOrDefault returns null when no header has this IdNomina.
                return context
                    .Nomina_NE_Encabezados
                    .Where(d => d.IdNomina == detalle.IdNomina)
                    .Select(d => new ModificacionUI { IdObjeto = d.IdNomina, NumObjeto = d.NumDocumento })
                    .FirstOrDefault();
            }
        }

    }
}
