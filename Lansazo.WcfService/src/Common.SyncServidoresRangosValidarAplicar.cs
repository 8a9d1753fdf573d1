/*
 * Validates and applies a list of synchronization ranges one by one, returning one EntidadBaseUI
 * per range in input order. A range is applied only when its table exists, its server exists and
 * equals the current server from SyncServidoresRangosIdServidorActual, and SyncVerificarSiBranch
 * reports no error. SyncTablasAplicarRango then writes the bounds, and on success the range is
 * marked applied and saved at once, so ranges earlier in the list stay saved even if later ones
 * fail.
 */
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

        public List<DataAccess.EntidadBaseUI> SyncServidoresRangosValidarAplicar(List<DataAccess.SyncServidoresRangos> Rangos)
        {
            var retorno = new List<DataAccess.EntidadBaseUI>();

            foreach (var item in Rangos)
            {
                string NombreDb = string.Empty;
                string Operador = string.Empty;

                //OBTENGO LA TABLA POR SU ID  
                var TablaOrigen = this.SyncTablasGetByIDTabla(new int[] { item.IdTabla }, false).FirstOrDefault();

                DataAccess.EntidadBaseUI result = new DataAccess.EntidadBaseUI();
                result.ID = item.IdServidoresRangos;
                // The result starts as an error, so only the success branch below clears HayError.
                result.HayError = true;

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
                        // When the current server is not found, the returned text is a message,
                        // TryParse fails, and the range lands in the mismatch branch.
                        string IdActual = this.SyncServidoresRangosIdServidorActual();
                        int IdServidorActual;

                        if (int.TryParse(IdActual, out IdServidorActual) && ServOrig.IdServidor == IdServidorActual)
                        {
                            DataAccess.EntidadBaseUI Valor = this.SyncVerificarSiBranch(item.IdServidor, true, ref NombreDb);

                            if (!Valor.VerificarSiError())
                            {
                                result.ErrorMessage = ResourceStrings.GetString(64105);
                                result.HayError = false;
                                // Operador carries the message text of the branch check into
                                // SyncTablasAplicarRango as its first argument.
                                Operador = Valor.ErrorMessage;
                            }
                            else
                            {
                                // The check's own result, with its error, is returned for this
                                // range instead.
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

                if (!result.VerificarSiError())
                {
                    // Missing bounds become 0 through GetValueOrDefault.
                    result = this.SyncTablasAplicarRango(Operador, item.IdentRangoInf.GetValueOrDefault(), TablaOrigen.NombreTabla,
                                                         item.IdentRangoSup.GetValueOrDefault(), TablaOrigen.TipoSync);
                    result.ID = item.IdServidoresRangos;

                    if (!result.VerificarSiError())
                    {
                        // Inside this branch the result has no error, so EstadoAplicado is set to
                        // true before the item is flagged as modified and saved.
                        item.EstadoAplicado = !result.VerificarSiError();
                        MarkObjectTracker.MarkAsModified(item);

                        this.SyncServidoresRangosSaveChanges(item);
                    }
                }

                retorno.Add(result);
            }
            return retorno;
        }
    }
}
