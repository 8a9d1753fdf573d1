/*
 * Saves one included accounting movement and returns its SecEncabCont in InsertoConExito when the
 * save writes rows. Stored rows with the same IdEncabCont and IdVersion are looked up first. The
 * entity's tracked state then decides what goes to ApplyChanges: Modified marks the entity itself,
 * Deleted swaps in the first stored row, and any other state copies its values onto that stored
 * row. If the first stored row is the entity itself, nothing is saved and its SecEncabCont is
 * returned at once.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using Lansazo.General;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        public EntidadBaseUI MediosMag_IncluirMovContablesSaveChanges(MediosMag_IncluirMovContables movCont)
        {
            EntidadBaseUI mensaje = new EntidadBaseUI();
            mensaje.InsertoConExito = 0;
            mensaje.ActualizoConExito = false;
            DataAccess.MainEntities me = new DataAccess.MainEntities();
            try
            {
                // This is a deferred query, so every First or Count call below runs it against the
                // database again.
                var lstFiltrada = me.MediosMag_IncluirMovContables.Where(x => x.IdEncabCont == movCont.IdEncabCont && x.IdVersion == movCont.IdVersion);
                switch (DataAccess.MarkObjectTracker.GetEntityState(movCont))
                {
                    case DataAccess.EntityStateLocal.Modified:
                        DataAccess.MarkObjectTracker.MarkAsModified(movCont);
                        break;
                    case DataAccess.EntityStateLocal.Deleted:
                        // From here on, the stored row replaces the incoming entity, and it is
                        // this row that is passed to ApplyChanges.
                        movCont = lstFiltrada.First();
                        break;

                    default:
                        if (lstFiltrada.First() != movCont)
                        {
                            if (lstFiltrada.Count() > 0)
                            {
                                // The incoming values are copied onto the stored row, and the
                                // switch then breaks to apply and save.
                                lstFiltrada.First().SetValues(movCont);
                            }
                            break;
                        }
                        mensaje.InsertoConExito = lstFiltrada.First().SecEncabCont;
                        return mensaje;
                }

                me.ApplyChanges<DataAccess.MediosMag_IncluirMovContables>(movCont);

                try
                {
                    if (me.SaveChanges() > 0)
                    {
                        mensaje.InsertoConExito = movCont.SecEncabCont;
                    }
                }
                catch (Exception ex)
                {
                    // A save failure is recorded in the message. InsertoConExito then stays 0.
                    ExceptionHandled.AddExceptionToMessage(mensaje, this.GetType().FullName, ex);
                }
            }
            finally
            {
                if (me != null) me.Dispose();
            }
            return mensaje;
        }
    }
}
