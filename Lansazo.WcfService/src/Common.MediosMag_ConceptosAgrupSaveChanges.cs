/*
 * Saves one concept-to-grouping row and reports the outcome in an EntidadBaseUI message. The
 * entity goes through the context's ApplyChanges and then SaveChanges. InsertoConExito stays 0 on
 * every path.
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
        public EntidadBaseUI MediosMag_ConceptosAgrupSaveChanges(MediosMag_ConceptosAgrupacion medConpAgrup)
        {
            EntidadBaseUI mensaje = new EntidadBaseUI();
            mensaje.InsertoConExito = 0;
            mensaje.ActualizoConExito = false;
            DataAccess.MainEntities me = new DataAccess.MainEntities();
            try
            {
                me.ApplyChanges<DataAccess.MediosMag_ConceptosAgrupacion>(medConpAgrup);
                try
                {
                    // ActualizoConExito becomes true only when SaveChanges reports at least one
                    // written row. If SaveChanges throws, the error is recorded in the message and
                    // is not rethrown. An exception from ApplyChanges is not caught here.
                    if (me.SaveChanges() > 0)
                    {
                        mensaje.ActualizoConExito = true;
                    }
                }
                catch (Exception ex)
                {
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
