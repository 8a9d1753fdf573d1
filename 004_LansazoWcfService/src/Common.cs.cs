using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Text;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        public DataAccess.EntidadBaseUI SyncServidoresRangosSaveChanges(DataAccess.SyncServidoresRangos ServidoresRangos)
        {
            // base result, need to initialize the error flag
            var result = new DataAccess.EntidadBaseUI();
            // HayError starts true and is cleared only when SaveChanges writes at least one row. A
            // call that changes nothing is reported as an error.
            result.ID = 0;
            result.HayError = true;

            MainEntities db = new MainEntities();

            try
            {
                if (ServidoresRangos.IdServidoresRangos == 0)
                {
                    // FechaRegistro is set only for new rows (ID 0), so updates keep their
                    // original registration date.
                    ServidoresRangos.FechaRegistro = this.DateTimeNow();
                }

                db.ApplyChanges(ServidoresRangos);
                try
                {
                    // all done OK, update the result object to show OK
                    if (db.SaveChanges() > 0)
                        result.HayError = false;
                }
                catch (Exception ex)
                {
                    // Save failures are returned in ErrorMessage and not rethrown. ApplyChanges
                    // errors still propagate to the caller.
                    result.ErrorMessage = ExceptionManager.HandleExpception(this, ex);
                }
            }
            finally
            {
                // important to destroy it!
                if (db != null)
                    db.Dispose();
            }
            return result;
        }

        //SE NECESITA PARA DESPUES CALCULAR EL PROXIMO ID
        public int SyncServidoresRangosMaximo()
        {
            MainEntities db = new MainEntities();
            try
            {
                // DefaultIfEmpty(0) makes an empty table yield 1 and not throw on Max. Two callers
                // reading at once can both get the same value.
                return (db.SyncServidoresRangos.Select(Table => Table.IdServidoresRangos).DefaultIfEmpty(0).Max()) + 1;
            }
            finally
            {
                // important to destroy it!
                if (db != null)
                    db.Dispose();
            }
        }

        public bool SyncServidoresRangosDuplicado(int IdServRang)
        {
            bool consulta = false;
            MainEntities db = new MainEntities();
            try
            {
                if (db.SyncServidoresRangos.Where(Table => Table.IdServidoresRangos == IdServRang).Count() > 0)
                {
                    consulta = true;
                }
            }
            finally
            {
                // important to destroy it!
                if (db != null)
                    db.Dispose();
            }
            return consulta;
        }

        public bool SyncServidoresRangosActivo(int IdServ, int IdTabla, int idRango)
        {
            bool consulta = false;
            MainEntities db = new MainEntities();
            try
            {
                // True when the same server already has another range for this table. The row with
                // idRango is excluded, so editing an existing range does not count it twice.
                if (db.SyncServidoresRangos.Where(Table => Table.IdServidor == IdServ && Table.IdTabla == IdTabla && !Table.IdServidoresRangos.Equals(idRango)).Count() > 0)
                {
                    consulta = true;
                }
            }
            finally
            {
                // important to destroy it!
                if (db != null)
                    db.Dispose();
            }
            return consulta;
        }

        public string SyncServidoresRangosGetConnWC()
        {
            LicenceInfoUI Licence = null;
            String resul = String.Empty;

            string connStr = string.Empty;

            Licencias licencia = this.LicenciaGet();

            // Returns null, not an empty string, when there is no licence or no connection string.
            if (licencia == null)
                return null;

            string datosLicencia = CryptoManager.Instance.TripleDESDecrypt(licencia.Licencia);

            Licence = this.LicenceInfoGet(datosLicencia);

            connStr = ConfigurationManager.ConnectionStrings[0].ConnectionString;

            if (String.IsNullOrEmpty(connStr))
                return null;

            string equipo = Environment.MachineName;

            resul = resul + (" Servidor IP: " + Licence.Servidor).Trim() + ResourceStrings.GetString(8213);

            // Splits on a looked-up separator character and keeps the first piece accepted by each
            // marker predicate. If no piece matches, the part is null and the Replace call throws.
            string primeraParte = connStr.ToLower().Split(new char[] { (char)Lookup.GetInt(147) }).FirstOrDefault(DelegateCache.Instance.IsFirstMarker);
            resul = resul + (primeraParte.Replace(ResourceStrings.GetString(64319), equipo + ResourceStrings.GetString(15328)) + ResourceStrings.GetString(8213)).Trim();

            string segundaParte = connStr.ToLower().Split(new char[] { (char)Lookup.GetInt(147) }).FirstOrDefault(DelegateCache.Instance.IsSecondMarker);
            resul = resul + (segundaParte + ResourceStrings.GetString(8213)).Trim();

            // The substring is removed from the whole assembled text, including the server label.
            return resul.Replace(ResourceStrings.GetString(64314), "");
        }

        public string SyncServidoresRangosIdServidorActual()
        {
            string connStr = string.Empty;
            string existeServidor = string.Empty;
            string Mensaje = "Por favor, comuniquese con el administrador";

            try
            {
                connStr = this.CentralServerAddress();
            }
            catch
            {
                // Any failure reading the central address is turned into the message string.
                // Callers must parse the result and never assume an ID.
                return Mensaje;
            }

            // The first server whose label matches the central address wins. When none match, the
            // caller gets the message text, not a number.
            foreach (SyncServidor Renglon in this.SyncServidorGetDyAll().ToList())
            {
                existeServidor = (" Servidor IP: " + Renglon.Servidor + ResourceStrings.GetString(8213)).Trim();
                existeServidor += (" Server: " + Renglon.Server + ResourceStrings.GetString(8213)).Trim();
                existeServidor += (" BD: " + Renglon.BD + ResourceStrings.GetString(8213)).Trim();

                if (!string.IsNullOrEmpty(connStr))
                {
                    if (!string.IsNullOrEmpty(existeServidor))
                    {
                        // Both sides have the same substring stripped and are upper-cased before
                        // comparing, so differences in that substring or in case still match.
                        if (connStr.Replace(ResourceStrings.GetString(27830), "").ToUpper() == existeServidor.Replace(ResourceStrings.GetString(27830), "").ToUpper())
                            return Renglon.IdServidor.ToString();
                    }
                }
            }
            return Mensaje;
        }

        public DataAccess.EntidadBaseUI SyncServidoresValidarRango(int idRango, int idtabla, int IdentRangoInf, int IdentRangoSup)
        {
            var result = new DataAccess.EntidadBaseUI();
            result.ID = 0;
            result.HayError = true;
            // Two ranges [a,b] and [c,d] overlap when a <= d and b >= c. For example, 100-199
            // clashes with 150-300 but not with 200-300. The range with idRango is excluded, so a
            // saved range is not flagged against itself.
            if (this.SyncServidoresRangosDy().Where(Tables => Tables.IdTabla == idtabla && !Tables.IdServidoresRangos.Equals(idRango))
                    .Count(Tables => Tables.IdentRangoInf <= IdentRangoSup && Tables.IdentRangoSup >= IdentRangoInf) > 0)
            {
                result.ErrorMessage = ResourceStrings.GetString(64236);
                result.HayError = true;
            }
            else
            {
                result.HayError = false;
            }

            return result;
        }

        public List<DataAccess.EntidadBaseUI> SyncServidoresRangosValidarAplicar(List<DataAccess.SyncServidoresRangos> Rangos)
        {
            var retorno = new List<DataAccess.EntidadBaseUI>();

            // Each range is handled on its own and always adds one result whose ID is its
            // IdServidoresRangos, so the output lines up with the input.
            foreach (var item in Rangos)
            {
                string NombreDb = string.Empty;
                string Operador = string.Empty;

                //OBTENGO LA TABLA POR SU ID  
                var TablaOrigen = this.SyncTablasGetByIDTabla(new int[] { item.IdTabla }, false).FirstOrDefault();

                DataAccess.EntidadBaseUI result = new DataAccess.EntidadBaseUI();
                result.ID = item.IdServidoresRangos;
                result.HayError = true;

                // TablaOrigen is null when no table has this IdTabla, and this call then depends
                // on how TableExists handles a null receiver.
                if (!TablaOrigen.TableExists())
                {
                    result.ErrorMessage = "La tabla del servidor no existe.";
                    result.HayError = true;
                }
                else
                {
                    //  Si la tabla existe:

                    //  verificar si el servidor existe:

                    var ServOrig = this.SyncServidorGetByIDServidor(new int[] { item.IdServidor }).FirstOrDefault();
                    if (ServOrig != null)
                    {
                        string IdActual = this.SyncServidoresRangosIdServidorActual();
                        int IdServidorActual;

                        // A range is applied only on the server it belongs to. A non-numeric
                        // IdActual (the message text) always fails this check.
                        if (int.TryParse(IdActual, out IdServidorActual) && ServOrig.IdServidor == IdServidorActual)
                        {
                            DataAccess.EntidadBaseUI Valor = this.SyncVerificarSiBranch(item.IdServidor, true, ref NombreDb);

                            if (!Valor.VerificarSiError())
                            {
                                result.ErrorMessage = ResourceStrings.GetString(64105);
                                result.HayError = false;
                                Operador = Valor.ErrorMessage;
                            }
                            else
                            {
                                result = Valor;
                            }
                        }
                        else
                        {
                            result.ErrorMessage = "El servidor no coincide con el actual.";
                            result.HayError = true;
                        }
                    }
                    else
                    {
                        result.ErrorMessage = ResourceStrings.GetString(64045);
                        result.HayError = true;
                    }
                }

                // This point is reached only when the branch check passed. Operador then holds the
                // value SyncVerificarSiBranch returned in ErrorMessage.
                if (!result.VerificarSiError())
                {
                    // A null bound becomes 0 through GetValueOrDefault, so a missing limit is
                    // applied as zero.
                    result = this.SyncTablasAplicarRango(Operador, item.IdentRangoInf.GetValueOrDefault(), TablaOrigen.NombreTabla,
                                                         item.IdentRangoSup.GetValueOrDefault(), TablaOrigen.TipoSync);
                    result.ID = item.IdServidoresRangos;

                    if (!result.VerificarSiError())
                    {
                        // This always sets true here, because this branch runs only when no error
                        // was reported.
                        item.EstadoAplicado = !result.VerificarSiError();
                        MarkObjectTracker.MarkAsModified(item);

                        // The save result is discarded, so a failed save still leaves a success
                        // entry in retorno.
                        this.SyncServidoresRangosSaveChanges(item);
                    }
                }

                retorno.Add(result);
            }
            return retorno;
        }
    }
}
