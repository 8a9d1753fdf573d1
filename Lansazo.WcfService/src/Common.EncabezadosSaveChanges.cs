/*
 * Saves a header. A new one (IdEncab 0) goes through EncabezadosSaveChangesInsert. An existing one
 * has its tracked changes applied and saved in its own context with OnSavingChanges hooked, then
 * is read back so the caller gets its id in IdNumber1, its NumDocumento in IdNumber2, and its
 * creation and change dates. No saved rows gives responseMessageRegisterNotFound(2011), and any
 * exception is logged and returned as code 2012.
 */
namespace Lansazo.WcfService {
    using System;
    using System.Collections.Generic;
    using System.Data.Entity;
    using System.Linq;
    using Lansazo.DataAccess;

    public partial class Common {
        public Lansazo.DataAccess.ModificacionUI_V2 EncabezadosSaveChanges(Lansazo.DataAccess.Encabezados Encabezado) {
            Lansazo.DataAccess.ModificacionUI_V2 rValue = new ModificacionUI_V2();
            rValue.IdNumber1 = 0;
            rValue.MotivoRechazo = "";
            try {
                if (Encabezado.IdEncab == 0) {
                    rValue = this.EncabezadosSaveChangesInsert(Encabezado);
                    // A null from the insert is not returned here; it stays in rValue, and the
                    // final return hands that null back to the caller.
                    if ((rValue != null)) {
                        return rValue;
                    }
                }
                else {
                    Lansazo.DataAccess.MainEntities db = new Lansazo.DataAccess.MainEntities();
                    try {
                        ((System.Data.Entity.Infrastructure.IObjectContextAdapter)db).ObjectContext.SavingChanges += new System.EventHandler(this.OnSavingChanges);
                        db.ApplyChanges<Lansazo.DataAccess.Encabezados>(Encabezado);
                        if ((db.SaveChanges() > 0)) {
                            // Read back after the save in the same context. If the saved change
                            // removed the header, FirstOrDefault finds nothing and null is
                            // returned.
                            var Encabezados = db.Encabezados.Where(x => (x.IdEncab == Encabezado.IdEncab)).Select(x => new Lansazo.DataAccess.ModificacionUI_V2() {
                                    IdNumber1 = x.IdEncab,
                                    IdNumber2 = x.NumDocumento,
                                    FechaCreacion = x.FechaCreacion,
                                    FechaUltModificacion = x.FechaUltModificacion
                            });
                            rValue = Encabezados.FirstOrDefault();
                        }
                        else {
                            return this.responseMessageRegisterNotFound(2011);
                        }
                    }
                    finally {
                        if ((db != null)) {
                            db.Dispose();
                        }
                    }
                }
            }
            catch (Exception ex) {
                Log.Error(System.Reflection.MethodBase.GetCurrentMethod().Name, Lansazo.DataAccess.UnhandledExceptionFilter.TagException(ex), " - Parameters: ", Lansazo.DataAccess.UnhandledExceptionFilter.tagVariableSerialize(ex));
                string unhandledException = this.responseMessageUnhandledException(ex);
                // Uses the text from responseMessageUnhandledException, or the serialized
                // exception data when that text is empty.
                rValue = new Lansazo.DataAccess.ModificacionUI_V2(2012, (string.IsNullOrEmpty(unhandledException) == false ? unhandledException : Lansazo.DataAccess.UnhandledExceptionFilter.tagVariableSerialize(ex)));
            }
            return rValue;
        }

    }
}
