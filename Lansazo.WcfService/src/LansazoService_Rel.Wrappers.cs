/*
 * Forwards inventory and product lookups, the ImpuestosSaludables lists, CuposProductosGet and the
 * Clientes_Zona1, Clientes_Zona2 and Clientes_Zona3 operations of LansazoService to Common,
 * building one new Common object per call, so this class holds no state between calls. Reads
 * return Common's sequences or entities as they come. Each zone save is offered twice: once
 * converted to EntidadBaseUI through General.ConvertFromNewV2ToEntidadBaseUI, and once as the raw
 * ModificacionUI_V2. InventariosFillsCombos also has a Begin/End pair, where End needs the
 * IAsyncResult that Begin returned. Every caught exception is logged through Log and replaced by a
 * fixed value chosen per method: null, false, 0 or -3.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Lansazo.WcfService
{
    public partial class LansazoService
    {
        // This and the methods below follow one pattern. Each call goes to Common, passes the
        // arguments on unchanged, and on any exception logs
        // it and returns a neutral value instead of throwing to the WCF client. For list results,
        // null means failure. An empty sequence is a real result with no rows.
        public IEnumerable<Lansazo.DataAccess.Inventarios> InventariosGet(int[] ids)
        {
            // The Common object is created inside the try, so an exception from its constructor is
            // logged and turned into null just like one from the call itself.
            try
            {
                // If Common returns a lazily evaluated sequence, errors raised while it is
                // enumerated happen after this method has returned and do not reach this catch.
                return new Common().InventariosGet(ids);
            }
            catch (Exception err)
            {
                // GetCurrentMethod runs inside this catch, so the logged method name is this
                // wrapper, which names the failing service operation; the class name is the fixed
                // string LansazoService.
                Log.WriteLine("ERROR", "Class='{0}' / Error={1} / InnerException={2}", "LansazoService", System.Reflection.MethodBase.GetCurrentMethod().Name, Log.GetAllMessages(err), err.ToString());
                return null;
            }
        }

        /// <summary>
        /// Forwards disable, campo and the TiposInv array, in that order, to
        /// Common.InventariosFillsCombos; the Begin/End pair further down takes the same three
        /// arguments.
        /// </summary>
        public IEnumerable<Lansazo.DataAccess.ProductosUI> InventariosFillsCombos(bool disable, string campo, int[] TiposInv)
        {
            try
            {
                return new Common().InventariosFillsCombos(disable, campo, TiposInv);
            }
            catch (Exception err)
            {
                Log.WriteLine("ERROR", "Class='{0}' / Error={1} / InnerException={2}", "LansazoService", System.Reflection.MethodBase.GetCurrentMethod().Name, Log.GetAllMessages(err), err.ToString());
                return null;
            }
        }

        // The date is passed on as received. Any time-of-day or time zone handling happens in
        // Common.
        public IEnumerable<Lansazo.DataAccess.Clientes_Inventarios_Cupos> CuposProductosGet(int idCliente, DateTime fecha, int idInv)
        {
            try
            {
                // The argument order idCliente, fecha, idInv matches Common's signature; swapping
                // the two int ids would still compile, so keep the order when editing.
                return new Common().CuposProductosGet(idCliente, fecha, idInv);
            }
            catch (Exception err)
            {
                Log.WriteLine("ERROR", "Class='{0}' / Error={1} / InnerException={2}", "LansazoService", System.Reflection.MethodBase.GetCurrentMethod().Name, Log.GetAllMessages(err), err.ToString());
                return null;
            }
        }

        /// <summary>
        /// Takes no arguments, so every call asks Common for the whole list; this class keeps no
        /// cache because each call builds a new Common.
        /// </summary>
        public IEnumerable<Lansazo.DataAccess.EntidadBaseUI> ImpuestosSaludablesTiposFillsCombos()
        {
            try
            {
                return new Common().ImpuestosSaludablesTiposFillsCombos();
            }
            catch (Exception err)
            {
                Log.WriteLine("ERROR", "Class='{0}' / Error={1} / InnerException={2}", "LansazoService", System.Reflection.MethodBase.GetCurrentMethod().Name, Log.GetAllMessages(err), err.ToString());
                return null;
            }
        }

        /// <summary>
        /// Returns Common's Impuestos_SaludablesValores rows as they are; as with the other list
        /// reads, null means an exception was logged.
        /// </summary>
        public IEnumerable<Lansazo.DataAccess.Impuestos_SaludablesValores> ImpuestosSaludablesValoresGet()
        {
            try
            {
                return new Common().ImpuestosSaludablesValoresGet();
            }
            catch (Exception err)
            {
                Log.WriteLine("ERROR", "Class='{0}' / Error={1} / InnerException={2}", "LansazoService", System.Reflection.MethodBase.GetCurrentMethod().Name, Log.GetAllMessages(err), err.ToString());
                return null;
            }
        }

        /// <summary>
        /// Unlike InventariosFillsCombos, the id array comes first here and is passed before
        /// disable and campo, matching Common.InventariosFillsCombosById.
        /// </summary>
        public IEnumerable<Lansazo.DataAccess.ProductosUI> InventariosFillsCombosById(int[] idInventario, bool disable, string campo)
        {
            try
            {
                return new Common().InventariosFillsCombosById(idInventario, disable, campo);
            }
            catch (Exception err)
            {
                Log.WriteLine("ERROR", "Class='{0}' / Error={1} / InnerException={2}", "LansazoService", System.Reflection.MethodBase.GetCurrentMethod().Name, Log.GetAllMessages(err), err.ToString());
                return null;
            }
        }

        // The filters are passed on as given, including null strings. How empty or null filters
        // are treated is decided in Common.
        public IEnumerable<Lansazo.DataAccess.Inventarios> ProductosFind(bool todos, string agrupacion1, string agrupacion2, string nombre, string codigo, bool EsInclude)
        {
            try
            {
                // EsInclude is the one argument that ProductosImageFind below does not take.
                return new Common().ProductosFind(todos, agrupacion1, agrupacion2, nombre, codigo, EsInclude);
            }
            catch (Exception err)
            {
                Log.WriteLine("ERROR", "Class='{0}' / Error={1} / InnerException={2}", "LansazoService", System.Reflection.MethodBase.GetCurrentMethod().Name, Log.GetAllMessages(err), err.ToString());
                return null;
            }
        }

        /// <summary>
        /// Takes the same five filters as ProductosFind without EsInclude, and returns
        /// VInventariosImagen rows from Common.ProductosImageFind instead of Inventarios.
        /// </summary>
        public IEnumerable<Lansazo.DataAccess.VInventariosImagen> ProductosImageFind(bool todos, string agrupacion1, string agrupacion2, string nombre, string codigo)
        {
            try
            {
                return new Common().ProductosImageFind(todos, agrupacion1, agrupacion2, nombre, codigo);
            }
            catch (Exception err)
            {
                Log.WriteLine("ERROR", "Class='{0}' / Error={1} / InnerException={2}", "LansazoService", System.Reflection.MethodBase.GetCurrentMethod().Name, Log.GetAllMessages(err), err.ToString());
                return null;
            }
        }

        /// <summary>
        /// Takes one idInv but returns a sequence of VInventariosImagen from Common, so callers
        /// read the result as a list; null means an exception was logged.
        /// </summary>
        public IEnumerable<Lansazo.DataAccess.VInventariosImagen> ProductoImagenGet(int idInv)
        {
            try
            {
                return new Common().ProductoImagenGet(idInv);
            }
            catch (Exception err)
            {
                Log.WriteLine("ERROR", "Class='{0}' / Error={1} / InnerException={2}", "LansazoService", System.Reflection.MethodBase.GetCurrentMethod().Name, Log.GetAllMessages(err), err.ToString());
                return null;
            }
        }

        // Returns true only when the delete reports Estado 0 (deleted). A refused delete and an
        // exception both give false, so the two cannot be told apart here.
        public bool InventariosDeleteALL(int idInv)
        {
            try
            {
                // If Common returns null, reading Estado throws a NullReferenceException, which
                // the catch below also turns into false.
                return new Common().InventariosDeleteALL(idInv).Estado == 0;
            }
            catch (Exception err)
            {
                Log.WriteLine("ERROR", "Class='{0}' / Error={1} / InnerException={2}", "LansazoService", System.Reflection.MethodBase.GetCurrentMethod().Name, Log.GetAllMessages(err), err.ToString());
                return false;
            }
        }

        /// <summary>
        /// Makes the same Common.InventariosDeleteALL call as InventariosDeleteALL, but returns the
        /// whole ModificacionUI_V2 so callers can read Estado and the rest of the result instead of
        /// a bool; null means an exception was logged.
        /// </summary>
        public Lansazo.DataAccess.ModificacionUI_V2 InventariosDeleteALL_V2(int idInv)
        {
            try
            {
                return new Common().InventariosDeleteALL(idInv);
            }
            catch (Exception err)
            {
                Log.WriteLine("ERROR", "Class='{0}' / Error={1} / InnerException={2}", "LansazoService", System.Reflection.MethodBase.GetCurrentMethod().Name, Log.GetAllMessages(err), err.ToString());
                return null;
            }
        }

        // False means either a failed save reported by Common or an exception logged here.
        public bool Inventarios_EspecialSaveChanges(Lansazo.DataAccess.Inventarios_Especial inv)
        {
            try
            {
                return new Common().Inventarios_EspecialSaveChanges(inv);
            }
            catch (Exception err)
            {
                Log.WriteLine("ERROR", "Class='{0}' / Error={1} / InnerException={2}", "LansazoService", System.Reflection.MethodBase.GetCurrentMethod().Name, Log.GetAllMessages(err), err.ToString());
                return false;
            }
        }

        /// <summary>
        /// Returns the single Inventarios_Especial for idinv, or null after an exception; a null
        /// returned by Common itself cannot be told apart from that.
        /// </summary>
        public Lansazo.DataAccess.Inventarios_Especial Inventarios_EspecialGet(int idinv)
        {
            try
            {
                return new Common().Inventarios_EspecialGet(idinv);
            }
            catch (Exception err)
            {
                Log.WriteLine("ERROR", "Class='{0}' / Error={1} / InnerException={2}", "LansazoService", System.Reflection.MethodBase.GetCurrentMethod().Name, Log.GetAllMessages(err), err.ToString());
                return null;
            }
        }

        /// <summary>
        /// esOcul defaults to false, so a C# call with no argument forwards false to
        /// Common.ProductosFillsCombos.
        /// </summary>
        public IEnumerable<Lansazo.DataAccess.EntidadBaseUI> ProductosFillsCombos(bool esOcul = false)
        {
            try
            {
                return new Common().ProductosFillsCombos(esOcul);
            }
            catch (Exception err)
            {
                Log.WriteLine("ERROR", "Class='{0}' / Error={1} / InnerException={2}", "LansazoService", System.Reflection.MethodBase.GetCurrentMethod().Name, Log.GetAllMessages(err), err.ToString());
                return null;
            }
        }

        /// <summary>
        /// Has no filter arguments; returns Common's ProductosUnidadesUI list, or null after a
        /// logged exception.
        /// </summary>
        public IEnumerable<Lansazo.DataAccess.ProductosUnidadesUI> InventariosUnidadesFillCombos()
        {
            try
            {
                return new Common().InventariosUnidadesFillCombos();
            }
            catch (Exception err)
            {
                Log.WriteLine("ERROR", "Class='{0}' / Error={1} / InnerException={2}", "LansazoService", System.Reflection.MethodBase.GetCurrentMethod().Name, Log.GetAllMessages(err), err.ToString());
                return null;
            }
        }

        /// <summary>
        /// idTipoInv is a params array, so in-process callers may list type ids one by one; with
        /// none given it is an empty array, not null, and Common receives that empty array.
        /// </summary>
        public IEnumerable<Lansazo.DataAccess.EntidadBaseUI> InventariosFillCombosByIdTipo(bool includeDisabledItems, params int[] idTipoInv)
        {
            try
            {
                return new Common().InventariosFillCombosByIdTipo(includeDisabledItems, idTipoInv);
            }
            catch (Exception err)
            {
                Log.WriteLine("ERROR", "Class='{0}' / Error={1} / InnerException={2}", "LansazoService", System.Reflection.MethodBase.GetCurrentMethod().Name, Log.GetAllMessages(err), err.ToString());
                return null;
            }
        }

        /// <summary>
        /// Returns a List rather than a sequence, so callers can index and count it; startStr and
        /// the invExt array go to Common as given.
        /// </summary>
        public List<Lansazo.DataAccess.Inventarios> ProductosFillTopFive(string startStr, int[] invExt)
        {
            try
            {
                return new Common().ProductosFillTopFive(startStr, invExt);
            }
            catch (Exception err)
            {
                Log.WriteLine("ERROR", "Class='{0}' / Error={1} / InnerException={2}", "LansazoService", System.Reflection.MethodBase.GetCurrentMethod().Name, Log.GetAllMessages(err), err.ToString());
                return null;
            }
        }

        // When idAgrup is null, it is passed on as null, and Common decides whether that
        // means no grouping filter.
        public IEnumerable<Lansazo.DataAccess.EntidadBaseUI> InventariosFillsCombosByAgrup(int[] TiposInv, bool esOcul = false, int? idAgrup = null)
        {
            try
            {
                // TiposInv comes first here, while InventariosFillCombosByIdTipo takes its type
                // ids last.
                return new Common().InventariosFillsCombosByAgrup(TiposInv, esOcul, idAgrup);
            }
            catch (Exception err)
            {
                Log.WriteLine("ERROR", "Class='{0}' / Error={1} / InnerException={2}", "LansazoService", System.Reflection.MethodBase.GetCurrentMethod().Name, Log.GetAllMessages(err), err.ToString());
                return null;
            }
        }

        /// <summary>
        /// Reads Clientes_Zona1 rows for the given ids; the same method shape is repeated for
        /// Clientes_Zona2 and Clientes_Zona3 further down.
        /// </summary>
        public IEnumerable<Lansazo.DataAccess.Clientes_Zona1> ClientesZona1Get(int[] ids)
        {
            try
            {
                return new Common().ClientesZona1Get(ids);
            }
            catch (Exception err)
            {
                Log.WriteLine("ERROR", "Class='{0}' / Error={1} / InnerException={2}", "LansazoService", System.Reflection.MethodBase.GetCurrentMethod().Name, Log.GetAllMessages(err), err.ToString());
                return null;
            }
        }

        /// <summary>
        /// Saves through Common.ClientesZona1SaveChanges and converts the ModificacionUI_V2 result
        /// to EntidadBaseUI with General.ConvertFromNewV2ToEntidadBaseUI.
        /// </summary>
        public Lansazo.DataAccess.EntidadBaseUI ClientesZona1SaveChanges(Lansazo.DataAccess.Clientes_Zona1 ClienteZona1)
        {
            try
            {
                // The conversion runs inside the try, so an exception in the converter is also
                // logged and gives null, even though Common has already returned from the save.
                return General.ConvertFromNewV2ToEntidadBaseUI(new Common().ClientesZona1SaveChanges(ClienteZona1));
            }
            catch (Exception err)
            {
                Log.WriteLine("ERROR", "Class='{0}' / Error={1} / InnerException={2}", "LansazoService", System.Reflection.MethodBase.GetCurrentMethod().Name, Log.GetAllMessages(err), err.ToString());
                return null;
            }
        }

        /// <summary>
        /// Makes the same save call as ClientesZona1SaveChanges but returns Common's
        /// ModificacionUI_V2 without conversion, keeping every field the converter would drop or
        /// reshape.
        /// </summary>
        public Lansazo.DataAccess.ModificacionUI_V2 ClientesZona1SaveChanges_V2(Lansazo.DataAccess.Clientes_Zona1 ClienteZona1)
        {
            try
            {
                return new Common().ClientesZona1SaveChanges(ClienteZona1);
            }
            catch (Exception err)
            {
                Log.WriteLine("ERROR", "Class='{0}' / Error={1} / InnerException={2}", "LansazoService", System.Reflection.MethodBase.GetCurrentMethod().Name, Log.GetAllMessages(err), err.ToString());
                return null;
            }
        }

        /// <summary>
        /// False is both the not-duplicated answer and the failure value, so an exception here
        /// reads to the caller as no duplicate.
        /// </summary>
        public bool ClientesZona1Duplicada(int IdZon1)
        {
            try
            {
                return new Common().ClientesZona1Duplicada(IdZon1);
            }
            catch (Exception err)
            {
                Log.WriteLine("ERROR", "Class='{0}' / Error={1} / InnerException={2}", "LansazoService", System.Reflection.MethodBase.GetCurrentMethod().Name, Log.GetAllMessages(err), err.ToString());
                return false;
            }
        }

        /// <summary>
        /// Returns Common's int, or 0 after an exception, which a caller cannot tell apart from a
        /// real 0.
        /// </summary>
        public int ClientesZona1Maxima()
        {
            try
            {
                return new Common().ClientesZona1Maxima();
            }
            catch (Exception err)
            {
                Log.WriteLine("ERROR", "Class='{0}' / Error={1} / InnerException={2}", "LansazoService", System.Reflection.MethodBase.GetCurrentMethod().Name, Log.GetAllMessages(err), err.ToString());
                return 0;
            }
        }

        public IEnumerable<Lansazo.DataAccess.Clientes_Zona1> ClientesZona1Find(bool todos, string codigo, string descripcion)
        {
            try
            {
                return new Common().ClientesZona1Find(todos, codigo, descripcion);
            }
            catch (Exception err)
            {
                Log.WriteLine("ERROR", "Class='{0}' / Error={1} / InnerException={2}", "LansazoService", System.Reflection.MethodBase.GetCurrentMethod().Name, Log.GetAllMessages(err), err.ToString());
                return null;
            }
        }

        /// <summary>
        /// Returns Common's EntidadBaseUI list for Clientes_Zona1, or null after an exception.
        /// </summary>
        public IEnumerable<Lansazo.DataAccess.EntidadBaseUI> ClientesZona1FillsCombos()
        {
            try
            {
                return new Common().ClientesZona1FillsCombos();
            }
            catch (Exception err)
            {
                Log.WriteLine("ERROR", "Class='{0}' / Error={1} / InnerException={2}", "LansazoService", System.Reflection.MethodBase.GetCurrentMethod().Name, Log.GetAllMessages(err), err.ToString());
                return null;
            }
        }

        /// <summary>
        /// Clientes_Zona2 counterpart of ClientesZona1Get, with the same null-on-failure rule.
        /// </summary>
        public IEnumerable<Lansazo.DataAccess.Clientes_Zona2> ClientesZona2Get(int[] ids)
        {
            try
            {
                return new Common().ClientesZona2Get(ids);
            }
            catch (Exception err)
            {
                Log.WriteLine("ERROR", "Class='{0}' / Error={1} / InnerException={2}", "LansazoService", System.Reflection.MethodBase.GetCurrentMethod().Name, Log.GetAllMessages(err), err.ToString());
                return null;
            }
        }

        public Lansazo.DataAccess.EntidadBaseUI ClientesZona2SaveChanges(Lansazo.DataAccess.Clientes_Zona2 ClienteZona2)
        {
            try
            {
                // Same conversion as ClientesZona1SaveChanges: an exception from General's
                // converter after Common has saved still gives null.
                return General.ConvertFromNewV2ToEntidadBaseUI(new Common().ClientesZona2SaveChanges(ClienteZona2));
            }
            catch (Exception err)
            {
                Log.WriteLine("ERROR", "Class='{0}' / Error={1} / InnerException={2}", "LansazoService", System.Reflection.MethodBase.GetCurrentMethod().Name, Log.GetAllMessages(err), err.ToString());
                return null;
            }
        }

        /// <summary>
        /// Unconverted ModificacionUI_V2 form of ClientesZona2SaveChanges, using the same Common
        /// call.
        /// </summary>
        public Lansazo.DataAccess.ModificacionUI_V2 ClientesZona2SaveChanges_V2(Lansazo.DataAccess.Clientes_Zona2 ClienteZona2)
        {
            try
            {
                return new Common().ClientesZona2SaveChanges(ClienteZona2);
            }
            catch (Exception err)
            {
                Log.WriteLine("ERROR", "Class='{0}' / Error={1} / InnerException={2}", "LansazoService", System.Reflection.MethodBase.GetCurrentMethod().Name, Log.GetAllMessages(err), err.ToString());
                return null;
            }
        }

        /// <summary>
        /// As with ClientesZona1Duplicada, false covers both no duplicate and a logged exception.
        /// </summary>
        public bool ClientesZona2Duplicada(int IdZon2)
        {
            try
            {
                return new Common().ClientesZona2Duplicada(IdZon2);
            }
            catch (Exception err)
            {
                Log.WriteLine("ERROR", "Class='{0}' / Error={1} / InnerException={2}", "LansazoService", System.Reflection.MethodBase.GetCurrentMethod().Name, Log.GetAllMessages(err), err.ToString());
                return false;
            }
        }

        /// <summary>
        /// Gives 0 on failure, as ClientesZona1Maxima does, so 0 alone is not proof of an empty
        /// result.
        /// </summary>
        public int ClientesZona2Maxima()
        {
            try
            {
                return new Common().ClientesZona2Maxima();
            }
            catch (Exception err)
            {
                Log.WriteLine("ERROR", "Class='{0}' / Error={1} / InnerException={2}", "LansazoService", System.Reflection.MethodBase.GetCurrentMethod().Name, Log.GetAllMessages(err), err.ToString());
                return 0;
            }
        }

        /// <summary>
        /// Takes the TiposInv and esOcul arguments of InventariosFillsCombosByAgrup without
        /// idAgrup, and returns EntidadBaseUI items, unlike InventariosFillsCombos, which returns
        /// ProductosUI.
        /// </summary>
        public IEnumerable<Lansazo.DataAccess.EntidadBaseUI> InventariosFillsCombosBaseUI(int[] TiposInv, bool esOcul = false)
        {
            try
            {
                return new Common().InventariosFillsCombosBaseUI(TiposInv, esOcul);
            }
            catch (Exception err)
            {
                Log.WriteLine("ERROR", "Class='{0}' / Error={1} / InnerException={2}", "LansazoService", System.Reflection.MethodBase.GetCurrentMethod().Name, Log.GetAllMessages(err), err.ToString());
                return null;
            }
        }

        public IEnumerable<Lansazo.DataAccess.Inventarios_Formulas> InventariosFormulasFind(bool todos, string producto)
        {
            try
            {
                return new Common().InventariosFormulasFind(todos, producto);
            }
            catch (Exception err)
            {
                Log.WriteLine("ERROR", "Class='{0}' / Error={1} / InnerException={2}", "LansazoService", System.Reflection.MethodBase.GetCurrentMethod().Name, Log.GetAllMessages(err), err.ToString());
                return null;
            }
        }

        /// <summary>
        /// Returns Common's double for the pair IdEncMov and IdInven.
        /// </summary>
        public double InventarioSeriales(int IdEncMov, int IdInven)
        {
            try
            {
                return new Common().InventarioSeriales(IdEncMov, IdInven);
            }
            catch (Exception err)
            {
                Log.WriteLine("ERROR", "Class='{0}' / Error={1} / InnerException={2}", "LansazoService", System.Reflection.MethodBase.GetCurrentMethod().Name, Log.GetAllMessages(err), err.ToString());
                // -3 is the value this wrapper returns after a logged exception, unlike the 0 used
                // by the int methods; callers that compare against it depend on this exact
                // literal.
                return -3;
            }
        }

        /// <summary>
        /// Begin half of an asynchronous pair: the callback and asyncStatus go to Common, which
        /// runs the operation, and the IAsyncResult it returns must be handed to
        /// EndInventariosFillsCombos_Async to get the rows.
        /// </summary>
        public IAsyncResult BeginInventariosFillsCombos_Async(bool disable, string campo, int[] TiposInv, AsyncCallback callback, object asyncStatus)
        {
            try
            {
                return new Common().BeginInventariosFillsCombos_Async(disable, campo, TiposInv, callback, asyncStatus);
            }
            catch (Exception err)
            {
                Log.WriteLine("ERROR", "Class='{0}' / Error={1} / InnerException={2}", "LansazoService", System.Reflection.MethodBase.GetCurrentMethod().Name, Log.GetAllMessages(err), err.ToString());
                // Null means Begin failed and was logged; if it is still passed to End, the
                // outcome is up to Common, and any exception there is logged and gives null.
                return null;
            }
        }

        public IEnumerable<Lansazo.DataAccess.ProductosUI> EndInventariosFillsCombos_Async(IAsyncResult result)
        {

            try
            {
                // End runs on a new Common object, not the one Begin used, so the IAsyncResult is
                // the only link between the two calls.
                return new Common().EndInventariosFillsCombos_Async(result);
            }
            catch (Exception err)
            {
                Log.WriteLine("ERROR", "Class='{0}' / Error={1} / InnerException={2}", "LansazoService", System.Reflection.MethodBase.GetCurrentMethod().Name, Log.GetAllMessages(err), err.ToString());
                return null;
            }

        }

        /// <summary>
        /// Returns the Inventarios_Dctos_PorCantidades rows that Common gives for idInventario, or
        /// null after an exception.
        /// </summary>
        public IEnumerable<Lansazo.DataAccess.Inventarios_Dctos_PorCantidades> InventariosDctosGet(int idInventario)
        {
            try
            {
                return new Common().InventariosDctosGet(idInventario);
            }
            catch (Exception err)
            {
                Log.WriteLine("ERROR", "Class='{0}' / Error={1} / InnerException={2}", "LansazoService", System.Reflection.MethodBase.GetCurrentMethod().Name, Log.GetAllMessages(err), err.ToString());
                return null;
            }
        }

        /// <summary>
        /// Clientes_Zona2 counterpart of ClientesZona1Find; the strings are passed on unchanged.
        /// </summary>
        public IEnumerable<Lansazo.DataAccess.Clientes_Zona2> ClientesZona2Find(bool todos, string codigo, string descripcion)
        {
            try
            {
                return new Common().ClientesZona2Find(todos, codigo, descripcion);
            }
            catch (Exception err)
            {
                Log.WriteLine("ERROR", "Class='{0}' / Error={1} / InnerException={2}", "LansazoService", System.Reflection.MethodBase.GetCurrentMethod().Name, Log.GetAllMessages(err), err.ToString());
                return null;
            }
        }

        /// <summary>
        /// Clientes_Zona2 combo list from Common, null on failure.
        /// </summary>
        public IEnumerable<Lansazo.DataAccess.EntidadBaseUI> ClientesZona2FillsCombos()
        {
            try
            {
                return new Common().ClientesZona2FillsCombos();
            }
            catch (Exception err)
            {
                Log.WriteLine("ERROR", "Class='{0}' / Error={1} / InnerException={2}", "LansazoService", System.Reflection.MethodBase.GetCurrentMethod().Name, Log.GetAllMessages(err), err.ToString());
                return null;
            }
        }

        /// <summary>
        /// Clientes_Zona3 counterpart of ClientesZona1Get, null on failure.
        /// </summary>
        public IEnumerable<Lansazo.DataAccess.Clientes_Zona3> ClientesZona3Get(int[] ids)
        {
            try
            {
                return new Common().ClientesZona3Get(ids);
            }
            catch (Exception err)
            {
                Log.WriteLine("ERROR", "Class='{0}' / Error={1} / InnerException={2}", "LansazoService", System.Reflection.MethodBase.GetCurrentMethod().Name, Log.GetAllMessages(err), err.ToString());
                return null;
            }
        }

        public Lansazo.DataAccess.EntidadBaseUI ClientesZona3SaveChanges(Lansazo.DataAccess.Clientes_Zona3 ClienteZona3)
        {
            try
            {
                // As in the Zona1 and Zona2 saves, converter errors after a completed save still
                // come back as null.
                return General.ConvertFromNewV2ToEntidadBaseUI(new Common().ClientesZona3SaveChanges(ClienteZona3));
            }
            catch (Exception err)
            {
                Log.WriteLine("ERROR", "Class='{0}' / Error={1} / InnerException={2}", "LansazoService", System.Reflection.MethodBase.GetCurrentMethod().Name, Log.GetAllMessages(err), err.ToString());
                return null;
            }
        }

        /// <summary>
        /// Returns Common's ModificacionUI_V2 for the Clientes_Zona3 save unchanged.
        /// </summary>
        public Lansazo.DataAccess.ModificacionUI_V2 ClientesZona3SaveChanges_V2(Lansazo.DataAccess.Clientes_Zona3 ClienteZona3)
        {
            try
            {
                return new Common().ClientesZona3SaveChanges(ClienteZona3);
            }
            catch (Exception err)
            {
                Log.WriteLine("ERROR", "Class='{0}' / Error={1} / InnerException={2}", "LansazoService", System.Reflection.MethodBase.GetCurrentMethod().Name, Log.GetAllMessages(err), err.ToString());
                return null;
            }
        }

        /// <summary>
        /// False covers both no duplicate and a logged exception, as in the Zona1 and Zona2 checks.
        /// </summary>
        public bool ClientesZona3Duplicada(int IdZon3)
        {
            try
            {
                return new Common().ClientesZona3Duplicada(IdZon3);
            }
            catch (Exception err)
            {
                Log.WriteLine("ERROR", "Class='{0}' / Error={1} / InnerException={2}", "LansazoService", System.Reflection.MethodBase.GetCurrentMethod().Name, Log.GetAllMessages(err), err.ToString());
                return false;
            }
        }
    }
}
