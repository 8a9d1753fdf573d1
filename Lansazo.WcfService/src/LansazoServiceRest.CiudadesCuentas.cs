/*
 * Exposes city and ledger-account operations of the service. Most methods hand each call to a new
 * Common object; the three city saves instead pass the entity to ctx_SaveChanges with a lambda
 * that sets its change mark. Entity lists are wrapped in their _NoRef forms and materialized with
 * ToList inside the try, so a failure while reading is caught there as well. Several methods take
 * ids as one string joined by the letter t and parse it before calling Common. Every method
 * catches any exception, writes it through LogSistema.Escribir and answers null, false or 0
 * instead of throwing, so for the bool and int methods a false or 0 may mean a failure.
 */
using Lansazo.DataAccess;
using System;
using System.Linq;
using System.Collections.Generic;
using System.IO;
using System.Web;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.ServiceModel.Web;


namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest
    {
        /// <summary>
        /// The three Ciudades save methods differ only in the mark their lambda sets on the entity
        /// that ctx_SaveChanges hands it, here added. The result of ctx_SaveChanges is returned as
        /// it is, or null if the save throws.
        /// </summary>
        public ModificacionUI_V2 CiudadesSaveChanges_CREATE(Ciudades_NoRef ciud)
        {
            try
            {
                return this.ctx_SaveChanges(ciud
                    , ciu =>
                    {
                        ciu.MarkAsAdded();
                    }
                );
            }
            catch (Exception ex)
            {
                // The bracketed tag is the fixed word Metodo in every handler of this file. It is
                // followed by the message and the inner exception, which formats as empty text
                // when there is none.
                LogSistema.Escribir(String.Format("[{0}] {1} - {2}", "Metodo", ex.Message, ex.InnerException));
                return null;
            }
        }

        /// <summary>
        /// Same path as the create save, but the lambda marks the entity modified.
        /// </summary>
        public ModificacionUI_V2 CiudadesSaveChanges_UPDATE(Ciudades_NoRef ciud)
        {
            try
            {
                return this.ctx_SaveChanges(ciud
                    , ciu =>
                    {
                        ciu.MarkAsModified();
                    }
                );
            }
            catch (Exception ex)
            {
                LogSistema.Escribir(String.Format("[{0}] {1} - {2}", "Metodo", ex.Message, ex.InnerException));
                return null;
            }
        }

        /// <summary>
        /// Same path as the create save, but the lambda marks the entity deleted.
        /// </summary>
        public ModificacionUI_V2 CiudadesSaveChanges_DELETE(Ciudades_NoRef ciud)
        {
            try
            {
                return this.ctx_SaveChanges(ciud
                    , ciu =>
                    {
                        ciu.MarkAsDeleted();
                    }
                );
            }
            catch (Exception ex)
            {
                LogSistema.Escribir(String.Format("[{0}] {1} - {2}", "Metodo", ex.Message, ex.InnerException));
                return null;
            }
        }

        /// <summary>
        /// Answers what Common.CiudadesDuplicado says for the id. A failure also answers false, the
        /// same value as a negative answer.
        /// </summary>
        public bool CiudadesDuplicado(int ciud)
        {
            try
            {
                return new Common().CiudadesDuplicado(ciud);
            }
            catch (Exception ex)
            {
                LogSistema.Escribir(String.Format("[{0}] {1} - {2}", "Metodo", ex.Message, ex.InnerException));
                return false;
            }
        }

        /// <summary>
        /// A failure answers 0 in place of the maximum.
        /// </summary>
        public int CiudadesMaxima()
        {
            try
            {
                return new Common().CiudadesMaxima();
            }
            catch (Exception ex)
            {
                LogSistema.Escribir(String.Format("[{0}] {1} - {2}", "Metodo", ex.Message, ex.InnerException));
                return 0;
            }
        }

        public IEnumerable<EntidadBaseUI> CiudadesFillsCombos(bool disable)
        {
            try
            {
                return new Common().CiudadesFillsCombos(disable);
            }
            catch (Exception ex)
            {
                LogSistema.Escribir(String.Format("[{0}] {1} - {2}", "Metodo", ex.Message, ex.InnerException));
                return null;
            }
        }

        public IEnumerable<EntidadBaseUI> CiudadesFillsCombosdep(bool todos, int id)
        {
            try
            {
                return new Common().CiudadesFillsCombosdep(todos, id);
            }
            catch (Exception ex)
            {
                LogSistema.Escribir(String.Format("[{0}] {1} - {2}", "Metodo", ex.Message, ex.InnerException));
                return null;
            }
        }

        public IEnumerable<Ciudades_NoRef> CiudadesFind(bool todos, string idCiudad, string descripcion)
        {
            try
            {
                // Each entity from Common is wrapped in a new Ciudades_NoRef. ToList runs that
                // projection here, inside the try, rather than later when the caller enumerates,
                // so a fault in the query or the copy is logged and answers null.
                return new Common().CiudadesFind(todos, idCiudad, descripcion).Select(x => new Ciudades_NoRef(x)).ToList();
            }
            catch (Exception ex)
            {
                LogSistema.Escribir(String.Format("[{0}] {1} - {2}", "Metodo", ex.Message, ex.InnerException));
                return null;
            }
        }

        public IEnumerable<Cuentas_NoRef> CuentasGet(string ids)
        {
            try
            {
                Common rc = this.ctx;
                // ids is a list joined by the letter t: "3t7t12" gives {3, 7, 12}. A null or empty
                // string passes null to Common. A part that is not an int, such as the empty one
                // in "3tt7", makes int.Parse throw, and the method answers null.
                int[] cds = !String.IsNullOrEmpty(ids)
                   ? ids.Split('t').Select(int.Parse).ToArray()
                   : null;
                return new Common().CuentasGet(cds).Select(x => new Cuentas_NoRef(x)).ToList();
            }
            catch (Exception ex)
            {
                LogSistema.Escribir(String.Format("[{0}] {1} - {2}", "Metodo", ex.Message, ex.InnerException));
                return null;
            }
        }

        public IEnumerable<Cuentas_NoRef> CuentasGetByCodCuenta(string codcuenta, int idtipopuc)
        {
            try
            {
                Common rc = this.ctx;
                // This Split has no null check, so a null codcuenta throws and the method answers
                // null. The codes stay strings: "1105t1110" gives {"1105", "1110"}, and an empty
                // string gives a single empty code.
                string[] cds = codcuenta.Split('t');
                return new Common().CuentasGetByCodCuenta(cds, idtipopuc).Select(x => new Cuentas_NoRef(x)).ToList();
            }
            catch (Exception ex)
            {
                LogSistema.Escribir(String.Format("[{0}] {1} - {2}", "Metodo", ex.Message, ex.InnerException));
                return null;
            }
        }

        public bool CuentasDuplicado(string cuen, int idtipopuc)
        {
            try
            {
                return new Common().CuentasDuplicado(cuen, idtipopuc);
            }
            catch (Exception ex)
            {
                LogSistema.Escribir(String.Format("[{0}] {1} - {2}", "Metodo", ex.Message, ex.InnerException));
                return false;
            }
        }

        public IEnumerable<Cuentas_NoRef> CuentasFind(bool todos, string tipoPuc, string grupo, string tipo, string clasificacion)
        {
            try
            {
                Common rc = this.ctx;
                // Null filters become empty strings before they reach Common.CuentasFind, so it
                // never receives null for any of these four.
                tipoPuc = tipoPuc ?? String.Empty;
                grupo = grupo ?? String.Empty;
                tipo = tipo ?? String.Empty;
                clasificacion = clasificacion ?? String.Empty;
                return new Common().CuentasFind(todos, tipoPuc, grupo, tipo, clasificacion).Select(x => new Cuentas_NoRef(x)).ToList();
            }
            catch (Exception ex)
            {
                LogSistema.Escribir(String.Format("[{0}] {1} - {2}", "Metodo", ex.Message, ex.InnerException));
                return null;
            }
        }

        public IEnumerable<EntidadBaseUI> CuentasClasificacionesFillsCombos()
        {
            try
            {
                return new Common().CuentasClasificacionesFillsCombos();
            }
            catch (Exception ex)
            {
                LogSistema.Escribir(String.Format("[{0}] {1} - {2}", "Metodo", ex.Message, ex.InnerException));
                return null;
            }
        }

        public IEnumerable<EntidadBaseUI> CuentasTiposFillsCombos()
        {
            try
            {
                return new Common().CuentasTiposFillsCombos();
            }
            catch (Exception ex)
            {
                LogSistema.Escribir(String.Format("[{0}] {1} - {2}", "Metodo", ex.Message, ex.InnerException));
                return null;
            }
        }

        public IEnumerable<EntidadBaseUI> CuentasGruposFillsCombos()
        {
            try
            {
                return new Common().CuentasGruposFillsCombos();
            }
            catch (Exception ex)
            {
                LogSistema.Escribir(String.Format("[{0}] {1} - {2}", "Metodo", ex.Message, ex.InnerException));
                return null;
            }
        }

        public IEnumerable<EntidadBaseUI> CuentasTiposPucFillsCombos()
        {
            try
            {
                return new Common().CuentasTiposPucFillsCombos();
            }
            catch (Exception ex)
            {
                LogSistema.Escribir(String.Format("[{0}] {1} - {2}", "Metodo", ex.Message, ex.InnerException));
                return null;
            }
        }

        /// <summary>
        /// tipoPuc and disable pass straight through; the UI rows from Common are returned without
        /// copying or ToList.
        /// </summary>
        public IEnumerable<CuentasUI> CuentasFillsCombos(int tipoPuc, bool disable)
        {
            try
            {
                return new Common().CuentasFillsCombos(tipoPuc, disable);
            }
            catch (Exception ex)
            {
                LogSistema.Escribir(String.Format("[{0}] {1} - {2}", "Metodo", ex.Message, ex.InnerException));
                return null;
            }
        }

        public IEnumerable<CuentasUI> CuentasFillsCombosbyDocs(int tipoPuc, bool disable)
        {
            try
            {
                return new Common().CuentasFillsCombosbyDocs(tipoPuc, disable);
            }
            catch (Exception ex)
            {
                LogSistema.Escribir(String.Format("[{0}] {1} - {2}", "Metodo", ex.Message, ex.InnerException));
                return null;
            }
        }
        /// <summary>
        /// Declared as List rather than IEnumerable. What Common.CuentasFillsCombosbyNiif answers
        /// is returned as it is.
        /// </summary>
        public List<CuentasUI> CuentasFillsCombosbyNiif(int tipoPuc, bool disable)
        {
            try
            {
                return new Common().CuentasFillsCombosbyNiif(tipoPuc, disable);
            }
            catch (Exception ex)
            {
                LogSistema.Escribir(String.Format("[{0}] {1} - {2}", "Metodo", ex.Message, ex.InnerException));
                return null;
            }
        }

        public IEnumerable<CuentasUI> GetCuentasMayores(int idtipopuc)
        {
            try
            {
                return new Common().GetCuentasMayores(idtipopuc);
            }
            catch (Exception ex)
            {
                LogSistema.Escribir(String.Format("[{0}] {1} - {2}", "Metodo", ex.Message, ex.InnerException));
                return null;
            }
        }

        public IEnumerable<CuentasUI> CuentasFillsCombosById(string idCuenta, bool disable)
        {
            try
            {
                Common rc = this.ctx;
                // Uses the same t-joined parsing as CuentasGet: empty input sends null, and a
                // non-numeric part throws and answers null.
                int[] cds = !String.IsNullOrEmpty(idCuenta)
                   ? idCuenta.Split('t').Select(int.Parse).ToArray()
                   : null;
                return new Common().CuentasFillsCombosById(cds, disable);
            }
            catch (Exception ex)
            {
                LogSistema.Escribir(String.Format("[{0}] {1} - {2}", "Metodo", ex.Message, ex.InnerException));
                return null;
            }
        }
        public IEnumerable<CuentasUI> CuentasFillsCombosByIdNiif(string idCuenta, bool disable)
        {
            try
            {
                Common rc = this.ctx;
                // Parsed exactly as in CuentasFillsCombosById, but the array goes to the Niif
                // lookup.
                int[] cds = !String.IsNullOrEmpty(idCuenta)
                   ? idCuenta.Split('t').Select(int.Parse).ToArray()
                   : null;
                return new Common().CuentasFillsCombosByIdNiif(cds, disable);
            }
            catch (Exception ex)
            {
                LogSistema.Escribir(String.Format("[{0}] {1} - {2}", "Metodo", ex.Message, ex.InnerException));
                return null;
            }
        }

        public IEnumerable<CuentasUI> CuentasFillsCombosByAgrup(int tipoPuc, int idAgrup, bool disable)
        {
            try
            {
                return new Common().CuentasFillsCombosByAgrup(tipoPuc, idAgrup, disable);
            }
            catch (Exception ex)
            {
                LogSistema.Escribir(String.Format("[{0}] {1} - {2}", "Metodo", ex.Message, ex.InnerException));
                return null;
            }
        }

        public IEnumerable<CuentasUI> CuentasFillsCombosAll(int tipoPuc, string esOcul)
        {
            try
            {
                Common rc = this.ctx;

                bool ocul;

                // esOcul arrives as text, and null is turned into "" before parsing.
                esOcul = esOcul ?? "";

                // bool.TryParse accepts only true or false, in any letter case and with optional
                // surrounding spaces. Anything else, such as "1", "si" or "", leaves ocul false
                // rather than throwing.
                bool.TryParse(esOcul, out ocul);
                return new Common().CuentasFillsCombosAll(tipoPuc, ocul);
            }
            catch (Exception ex)
            {
                LogSistema.Escribir(String.Format("[{0}] {1} - {2}", "Metodo", ex.Message, ex.InnerException));
                return null;
            }
        }

        public IEnumerable<EntidadBaseUI> ContabCostos_FillCombos()
        {
            try
            {
                return new Common().ContabCostos_FillCombos();
            }
            catch (Exception ex)
            {
                LogSistema.Escribir(String.Format("[{0}] {1} - {2}", "Metodo", ex.Message, ex.InnerException));
                return null;
            }
        }

        /// <summary>
        /// cuen and idtipopuc go straight to Common.CuentasPadres. A failure answers false, like a
        /// negative result.
        /// </summary>
        public bool CuentasPadres(string cuen, int idtipopuc)
        {
            try
            {
                return new Common().CuentasPadres(cuen, idtipopuc);
            }
            catch (Exception ex)
            {
                LogSistema.Escribir(String.Format("[{0}] {1} - {2}", "Metodo", ex.Message, ex.InnerException));
                return false;
            }
        }

        /// <summary>
        /// Same pattern as CuentasPadres, but calls Common.CuentasHijos.
        /// </summary>
        public bool CuentasHijos(string cuen, int idtipopuc)
        {
            try
            {
                return new Common().CuentasHijos(cuen, idtipopuc);
            }
            catch (Exception ex)
            {
                LogSistema.Escribir(String.Format("[{0}] {1} - {2}", "Metodo", ex.Message, ex.InnerException));
                return false;
            }
        }

        /// <summary>
        /// Begin and End each build their own new Common. Only the IAsyncResult that Begin answers,
        /// together with the callback and state given here, links the two calls.
        /// </summary>
        public IAsyncResult BeginCuentasFillsCombos_Async(int tipoPuc, bool disable, AsyncCallback callback, object asyncStatus)
        {
            try
            {
                return new Common().BeginCuentasFillsCombos_Async(tipoPuc, disable, callback, asyncStatus);
            }
            catch (Exception ex)
            {
                LogSistema.Escribir(String.Format("[{0}] {1} - {2}", "Metodo", ex.Message, ex.InnerException));
                // If Begin throws, the caller receives null instead of an IAsyncResult to hand to
                // EndCuentasFillsCombos_Async.
                return null;
            }
        }

        /// <summary>
        /// Hands the IAsyncResult to the EndCuentasFillsCombos_Async method of a fresh Common. A
        /// failure answers null.
        /// </summary>
        public IEnumerable<CuentasUI> EndCuentasFillsCombos_Async(IAsyncResult result)
        {
            try
            {
                return new Common().EndCuentasFillsCombos_Async(result);
            }
            catch (Exception ex)
            {
                LogSistema.Escribir(String.Format("[{0}] {1} - {2}", "Metodo", ex.Message, ex.InnerException));
                return null;
            }
        }
    }
}
