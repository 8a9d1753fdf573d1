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
                // An IdEncab of 0 marks a new header, so it goes through the insert path.
                if (Encabezado.IdEncab == 0) {
                    rValue = this.EncabezadosSaveChangesInsert(Encabezado);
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
                            // The header is read back after saving so the caller gets the stored
                            // number and dates, not the values it sent.
                            var Encabezados = db.Encabezados.Where(x => (x.IdEncab == Encabezado.IdEncab)).Select(x => new Lansazo.DataAccess.ModificacionUI_V2() {
                                    IdNumber1 = x.IdEncab,
                                    IdNumber2 = x.NumDocumento,
                                    FechaCreacion = x.FechaCreacion,
                                    FechaUltModificacion = x.FechaUltModificacion
                            });
                            rValue = Encabezados.FirstOrDefault();
                        }
                        else {
                            // No rows written is reported with code 2011.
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
                Lansazo.DataAccess.Log.tracerEntityException(System.Reflection.MethodBase.GetCurrentMethod().Name, Lansazo.DataAccess.UnhandledExceptionFilter.TagException(ex), " - Parameters: ", Lansazo.DataAccess.UnhandledExceptionFilter.tagVariableSerialize(ex));
                string unhandledException = this.responseMessageUnhandledException(ex);
                // Any failure is returned as code 2012. The message is the filtered text when
                // there is one, otherwise the serialized exception.
                rValue = new Lansazo.DataAccess.ModificacionUI_V2(2012, (string.IsNullOrEmpty(unhandledException) == false ? unhandledException : Lansazo.DataAccess.UnhandledExceptionFilter.tagVariableSerialize(ex)));
            }
            return rValue;
        }

        public System.Collections.Generic.List<System.Tuple<int, bool, string>> EncabezadosSaveChangeConceptos(int[] notasIds, int idConcepto) {
            List<Tuple<int, bool, string>> ActualizacionesId = new List<Tuple<int, bool, string>>();
            foreach(int IdEncab in notasIds) {
                Lansazo.DataAccess.ModificacionUI Response = this.EncabezadosSaveChangesByCampo(IdEncab, "IdConceptoNomina", idConcepto);
                // A nonzero IdNumber1 is the only success signal from
                // EncabezadosSaveChangesByCampo. Each note is processed and saved on its own, so
                // one failure does not stop the rest.
                if ((Response != null && Response.IdNumber1 != 0)) {
                    ActualizacionesId.Add(new Tuple<int, bool, string>(IdEncab, true, "Concepto no cambiado"));
                }
                else {
                    // This default text is used when no rejection reason came back, as with a
                    // missing header or no rows written.
                    string Response1 = "Registro a actualizar no encontrado";
                    if ((string.IsNullOrEmpty(Response.MotivoRechazo) == false))
                        Response1 = Response.MotivoRechazo;
                    ActualizacionesId.Add(new Tuple<int, bool, string>(IdEncab, false, Response1));
                }
            }
            return ActualizacionesId;
        }

        public Lansazo.DataAccess.ModificacionUI EncabezadosSaveChangesByCampo(int idEncab, string campo, object value) {
            Lansazo.DataAccess.ModificacionUI ChangesQuantity = new ModificacionUI();
            ChangesQuantity.IdNumber1 = 0;
            Lansazo.DataAccess.MainEntities db = new Lansazo.DataAccess.MainEntities();
            try {
                Lansazo.DataAccess.Encabezados Encabezado = db.Encabezados.FirstOrDefault(x => (x.IdEncab == idEncab));
                if ((Encabezado == null)) {
                    return ChangesQuantity;
                }
                // An unknown field name is ignored without error. Nothing is marked modified, so
                // SaveChanges normally writes no rows and IdNumber1 stays 0.
                System.Reflection.PropertyInfo Propiedad = Encabezado.GetType().GetProperty(campo);
                if ((Propiedad != null)) {
                    Propiedad.SetValue(Encabezado, value, null);
                    Lansazo.DataAccess.MarkObjectTracker.MarkAsModified(Encabezado);
                }
                // Documents with EstadoFacturacionElectronica 5 return here before anything is
                // saved, so the property change is discarded. The caller still gets the header's
                // id and number, which it reads as success.
                if ((Encabezado.EstadoFacturacionElectronica == 5)) {
                    Lansazo.DataAccess.ModificacionUI Response1 = new ModificacionUI();
                    Response1.IdNumber1 = Encabezado.IdEncab;
                    Response1.IdNumber2 = Encabezado.NumDocumento;
                    Response1.FechaCreacion = Encabezado.FechaCreacion;
                    Response1.FechaUltModificacion = Encabezado.FechaUltModificacion;
                    return Response1;
                }
                ((System.Data.Entity.Infrastructure.IObjectContextAdapter)db).ObjectContext.SavingChanges += new System.EventHandler(this.OnSavingChanges);
                db.ApplyChanges<Lansazo.DataAccess.Encabezados>(Encabezado);
                try {
                    // Zero affected rows is reported the same way as a missing header: IdNumber1
                    // is 0 and MotivoRechazo is unset.
                    if ((db.SaveChanges() <= 0)) {
                        return ChangesQuantity;
                    }
                }
                catch (Exception ex) {
                    Lansazo.DataAccess.Log.tracerEntityException(System.Reflection.MethodBase.GetCurrentMethod().Name, Lansazo.DataAccess.UnhandledExceptionFilter.TagException(ex), " - Parameters: ", Lansazo.DataAccess.UnhandledExceptionFilter.tagVariableSerialize(ex));
                    // Only save failures get a reason here. Exceptions from the lookup or
                    // reflection propagate to the caller.
                    ChangesQuantity.MotivoRechazo = this.responseMessageUnhandledException(ex);
                    return ChangesQuantity;
                }
                Lansazo.DataAccess.ModificacionUI ResponseSucces = new ModificacionUI();
                ResponseSucces.IdNumber1 = Encabezado.IdEncab;
                ResponseSucces.IdNumber2 = Encabezado.NumDocumento;
                ResponseSucces.FechaCreacion = Encabezado.FechaCreacion;
                ResponseSucces.FechaUltModificacion = Encabezado.FechaUltModificacion;
                return ResponseSucces;
            }
            finally {
                if ((db != null)) {
                    db.Dispose();
                }
            }
        }

        public bool EncabezadoNumeracionDuplicado(int empresa, string prefijo, int numDocumento, int tipDocumento) {
            // Passing 0 as IdEncab excludes no existing header unless one has id 0.
            bool rValue = this.EncabezadoNumeracionDuplicado_V2(empresa, prefijo, numDocumento, tipDocumento, 0);
            return rValue;
        }

        public bool EncabezadoNumeracionDuplicado_V2(int empresa, string prefijo, int numDocumento, int tipDocumento, int IdEncab = 0) {
            Lansazo.DataAccess.MainEntities DBLansazo = new Lansazo.DataAccess.MainEntities();
            try {
                // Read-uncommitted lets the check see headers that other transactions are still
                // writing. A number reserved by an unfinished save therefore already counts as
                // used.
                DBLansazo.Database.ExecuteSqlCommand("SET TRANSACTION ISOLATION LEVEL READ UNCOMMITTED");
                string QuerySQL = this.EncabezadosConsultar_V2(0, "IdEncab");
                // The stored value is parsed first as an integer, then as a bool. Any nonzero
                // value means voided documents (EsAnulado) are left out of the duplicate check.
                bool ExcluirAnulados = System.Convert.ToBoolean(System.Convert.ToInt32(QuerySQL));
                // An empty or null prefix matches only rows whose IdPrefijo is null, not rows with
                // an empty-string prefix. IdEncab excludes the header being edited, so it does not
                // collide with its own number.
                var Encabezados = DBLansazo.Encabezados.AsNoTracking().Where(x => ((x.IdEmpresa == empresa) && ((x.NumDocumento == numDocumento) && ((x.IdDocumento == tipDocumento) && ((string.IsNullOrEmpty(prefijo) == true?(x.IdPrefijo == null):(x.IdPrefijo == prefijo)) && ((ExcluirAnulados?(x.EsAnulado == false):true) && x.IdEncab != IdEncab)))))).Any();
                return Encabezados;
            }
            finally {
                if ((DBLansazo != null)) {
                    DBLansazo.Dispose();
                }
            }
        }
    }
}
