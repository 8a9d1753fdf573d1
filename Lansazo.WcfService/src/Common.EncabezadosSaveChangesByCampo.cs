/*
 * Changes one property of an Encabezados record, chosen by name, and saves it, and repeats that
 * over a batch of records to set their payroll concept. The batch method calls the single-record
 * method once per id and turns each ModificacionUI result into a tuple of id, success flag and
 * message, treating a non-zero IdNumber1 as success. Each single-record call opens and disposes
 * its own MainEntities context, so every record is saved on its own and one failure leaves the
 * others in place.
 */
namespace Lansazo.WcfService {
    using System;
    using System.Collections.Generic;
    using System.Data.Entity;
    using System.Linq;
    using Lansazo.DataAccess;

    public partial class Common {

        public System.Collections.Generic.List<System.Tuple<int, bool, string>> EncabezadosSaveChangeConceptos(int[] notasIds, int idConcepto) {
            List<Tuple<int, bool, string>> ActualizacionesId = new List<Tuple<int, bool, string>>();
            foreach(int IdEncab in notasIds) {
                // The property name is passed as a string and resolved by reflection inside the
                // called method.
                Lansazo.DataAccess.ModificacionUI Response = this.EncabezadosSaveChangesByCampo(IdEncab, "IdConceptoNomina", idConcepto);
                if ((Response != null && Response.IdNumber1 != 0)) {
                    ActualizacionesId.Add(new Tuple<int, bool, string>(IdEncab, true, "Concepto no cambiado"));
                }
                else {
                    string Response1 = "Registro a actualizar no encontrado";
                    // A MotivoRechazo filled in from a caught save exception replaces the default
                    // not-found message.
                    if ((string.IsNullOrEmpty(Response.MotivoRechazo) == false))
                        Response1 = Response.MotivoRechazo;
                    ActualizacionesId.Add(new Tuple<int, bool, string>(IdEncab, false, Response1));
                }
            }
            return ActualizacionesId;
        }

        public Lansazo.DataAccess.ModificacionUI EncabezadosSaveChangesByCampo(int idEncab, string campo, object value) {
            Lansazo.DataAccess.ModificacionUI ChangesQuantity = new ModificacionUI();
            // IdNumber1 of 0 is the failure marker, returned unchanged when the record is missing,
            // nothing is written or saving throws.
            ChangesQuantity.IdNumber1 = 0;
            Lansazo.DataAccess.MainEntities db = new Lansazo.DataAccess.MainEntities();
            try {
                Lansazo.DataAccess.Encabezados Encabezado = db.Encabezados.FirstOrDefault(x => (x.IdEncab == idEncab));
                if ((Encabezado == null)) {
                    return ChangesQuantity;
                }
                // An unknown property name sets nothing and the record still goes on to the checks
                // below; a value whose type does not fit the property throws at SetValue, outside
                // the inner catch, so it reaches the caller after disposal.
                System.Reflection.PropertyInfo Propiedad = Encabezado.GetType().GetProperty(campo);
                if ((Propiedad != null)) {
                    Propiedad.SetValue(Encabezado, value, null);
                    Lansazo.DataAccess.MarkObjectTracker.MarkAsModified(Encabezado);
                }
                // When this state equals 5 the change is not saved, yet the returned IdNumber1 is
                // the record id, so the batch caller counts it as a success.
                if ((Encabezado.EstadoFacturacionElectronica == 5)) {
                    Lansazo.DataAccess.ModificacionUI Response1 = new ModificacionUI();
                    Response1.IdNumber1 = Encabezado.IdEncab;
                    Response1.IdNumber2 = Encabezado.NumDocumento;
                    Response1.FechaCreacion = Encabezado.FechaCreacion;
                    Response1.FechaUltModificacion = Encabezado.FechaUltModificacion;
                    return Response1;
                }
                ((System.Data.Entity.Infrastructure.IObjectContextAdapter)db).ObjectContext.SavingChanges += new System.EventHandler(this.OnSavingChanges);
                // The handler is attached to this context only, so it runs during the SaveChanges
                // below.
                db.ApplyChanges<Lansazo.DataAccess.Encabezados>(Encabezado);
                try {
                    // Zero rows written returns the failure result.
                    if ((db.SaveChanges() <= 0)) {
                        return ChangesQuantity;
                    }
                }
                catch (Exception ex) {
                    Log.Error(System.Reflection.MethodBase.GetCurrentMethod().Name, Lansazo.DataAccess.UnhandledExceptionFilter.TagException(ex), " - Parameters: ", Lansazo.DataAccess.UnhandledExceptionFilter.tagVariableSerialize(ex));
                    // The message is carried back in MotivoRechazo while IdNumber1 stays 0.
                    ChangesQuantity.MotivoRechazo = this.responseMessageUnhandledException(ex);
                    return ChangesQuantity;
                }
                Lansazo.DataAccess.ModificacionUI ResponseSucces = new ModificacionUI();
                // Fields are read from the entity after the save, so they reflect any values the
                // save wrote back.
                ResponseSucces.IdNumber1 = Encabezado.IdEncab;
                ResponseSucces.IdNumber2 = Encabezado.NumDocumento;
                ResponseSucces.FechaCreacion = Encabezado.FechaCreacion;
                ResponseSucces.FechaUltModificacion = Encabezado.FechaUltModificacion;
                return ResponseSucces;
            }
            finally {
                // Runs on every return path, including the early ones, so the context is always
                // released.
                if ((db != null)) {
                    db.Dispose();
                }
            }
        }
    }
}
