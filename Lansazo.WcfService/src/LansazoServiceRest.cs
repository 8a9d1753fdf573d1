/*
 * Exposes service operations over `Clientes_Prospectos` data: a lookup of the latest follow-up
 * date per key, and get, find, save, duplicate-check, maximum and combo-fill operations for the
 * `Medios`, `Estados` and `Productos_Comp` records. Each public method creates its own
 * `Common(true)` and turns pipe-separated id strings into integer collections before calling the
 * matching `Common` method. Returned entities are wrapped into the `_NoRef` types through their
 * constructors. Saves pass through private helpers that copy the incoming object into a new entity
 * with `RNGeneral.LlenarEntidad`, let a lambda set its create, update or delete mark, and then
 * call `Common`'s `SaveChanges`. Every method catches exceptions, reports them through
 * `MostrarMensajeExcepcion`, and returns null, false or 0 instead of rethrowing.
 */
using System;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest : ILansazoServiceRest, IZSR_Bodegas, IZSR_Unidades, IZSR_Empresas, IZSR_UnidadesTipos, IZSR_Lotes, IZSR_Clientes
        , IZSR_Productos, IZSR_ClientesZona1, IZSR_ClientsZona2, IZSR_ClientsZona3, IZSR_InventariosListas, IZSR_ClientesAgrup1, IZSR_ClientesAgrup2
        , IZSR_ClientesAgrup3, IZSR_Servicios, IZSR_InventariosAgrup1, IZSR_InventariosAgrup2, IZSR_EmpresasActividades, IZSR_Sucursales, IZSR_CentrosDeCostos
        , IZSR_Ciudades, IZSR_Cuentas, IZSR_ClientesTiposDirecciones, IZSR_Usuarios, IZSR_PermisosInterfacesUsuarios, IZSR_Parametros, IZSR_Prefijos, IZSR_Monedas
        , IZSR_FormasDePago, IZSR_Encabezados, IZSR_Documentos, IZSR_ListasDePrecio, IZSR_EncabezadosMov, IZSR_EncabezadosCont, IZSR_InventariosExistencias
        , IZSR_Inventarios, IZSR_Generales, IZSR_MediosMagneticos, IZSR_Paises, IZSR_VCrucesTodosDocs, IZSR_PlantillasDocumentos, IZSR_Automotores
        , IZSR_GestionBaseDeDatos, IZSR_Utilidades, IZSR_Prospectos, IZSR_ParametrosRecursos, IZSR_Menu, IZSR_Nomina, IZSR_Auditorias, IZSR_ImportarDatos
        , IZSR_Chat, IZSR_Email, IZSR_RIPS, IZSR_Contabilizaciones, IZSR_Correos, IZSR_Financiar, IZSR_ClasifImpto, IZSR_Balanzas
        , IZSR_Inventarios_Balanzas, IZSR_PropiedadHorizonta, IZSR_EncabezadosMesas, IZSR_Impuestos, IZSR_ConciliacionBancaria, IZSR_Tareas, IZSR_Treeview
        , IZSR_InterfacesLlaves, IZSR_AlertasPermisosUsuarios, IZSR_CalendariosImpuestos, IZSR_CalendariosFestivos, IZSR_Departamentos, IZSR_EmpresasResolucionFacturacion
        , IZSR_HistoriaClinica, IZSR_CostoPromedio, IZSR_CodigosImpresora, IZSR_Tickets, IZSR_IFRS, IZSR_ActivosFijos, IZSR_Produccion, IZSR_ProduccionAgrup1
        , IZSR_ProduccionAgrup2, IZSR_CierreYAperturaArqueoCaja, IZSR_InventarioColoresYTallas, IZSR_Synchronization, IZSR_InterfazPOS, IZSR_FacturacionElectronica
        , IZSR_CodigoDeBarras, IZSR_MaximosYMinimos, IZSR_ClientesPuntos, IZSR_PreciosPersonalizados, IZSR_Web, IZSR_InteligenciaArtificial, IZSR_DocElectronicos
    {
        // Converts the string filters into typed values, then hands everything to
        // `Common.FechaMaximaSeguimientoPros` and returns its dictionary of nullable dates keyed
        // by int. Parsing happens inside the try, so a malformed `idEstado` or `idUsuario` ends in
        // the catch and yields null rather than an exception to the client.
        public System.Collections.Generic.Dictionary<int, DateTime?> FechaMaximaSeguimientoPros(bool todos, string nombre, string ciudad, string idEstado, string idVendedor, string idUsuario, string fechaini, string fechafin, bool EsSinseg, string fechaIniSeg, string fechaFinSeg)
        {
            // Starts as null so that the catch path and the normal path share the single return at
            // the end.
            System.Collections.Generic.Dictionary<int, DateTime?> resultado = null;
            try
            {
                // The instance lives only for this call; no `Common` is kept in a field between
                // requests.
                Common common = new Common(true);

                // An empty `idEstado` becomes null; otherwise each '|'-separated piece is parsed.
                // For example, "2|5" becomes [2, 5], while "2|" splits into "2" and "", and
                // `int.Parse("")` throws a `FormatException` that the catch turns into a null
                // result.
                System.Collections.Generic.List<int> estados = idEstado.esVacio() 
                    ? null 
                    : idEstado.Split('|').Select(int.Parse).ToList();

                // An empty `idUsuario` gives a null user; any text that is not a whole number,
                // such as "abc", throws and ends in the catch.
                int? usuario = idUsuario.esVacio() 
                    ? null
                    : int.Parse(idUsuario);

                // The arguments are positional, so this order must follow `Common`'s signature.
                // `idVendedor` is passed on as a string without parsing, and the four date strings
                // go through `ConvertirFecha` first.
                resultado = common.FechaMaximaSeguimientoPros(
                    todos, nombre, ciudad, estados, idVendedor, usuario,
                    ConvertirFecha(fechaini),
                    ConvertirFecha(fechafin),
                    EsSinseg,
                    ConvertirFecha(fechaIniSeg),
                    ConvertirFecha(fechaFinSeg));
            }
            catch (Exception Exp) 
            { 
                // The message joins a fixed prefix, the innermost exception's message, the class
                // name and the outer exception's stack trace, with no separators between them.
                MostrarMensajeExcepcion("internalAppMessages"
                    + Exp.GetBaseException().Message
                    + "LansazoServiceRest"
                    + Exp.StackTrace); 
                // Because of this reset, a caller cannot tell a failure from a null returned by
                // `Common`.
                resultado = null; 
            }

            return resultado;
        }

        // An empty `ids` sends null to `Common`; otherwise "3|7|9" becomes [3, 7, 9]. Each entity
        // is wrapped in the `_NoRef` type before being returned.
        public System.Collections.Generic.IEnumerable<Clientes_Prospectos_Medios_NoRef> ClientesProspectosMediosGet(string ids)
        {
            try
            {
                Common common = new Common(true);
                int[] idArray = ids.esVacio() 
                    ? null 
                    : ids.Split('|').ToArray().Select(int.Parse).ToArray();
                // `ToList` runs the query and the wrapping here, inside the try, so errors raised
                // while enumerating are caught by this method rather than surfacing later during
                // serialization.
                return common.ClientesProspectosMediosGet(idArray).Select(x => new Clientes_Prospectos_Medios_NoRef(x)).ToList();
            }
            catch (Exception exp)
            { 
                MostrarMensajeExcepcion("internalAppMessages"
                    + exp.GetBaseException().Message
                    + "LansazoServiceRest"
                    + exp.StackTrace); 
                return null; 
            }
        }

        // Shared by the three `Medios` save operations, which differ only in the state that
        // `accion` sets. The order is fixed: the fields are copied first, then the mark is set,
        // then the entity is saved. Failures inside return null.
        private ModificacionUI_V2 SaveProspectMedio(Clientes_Prospectos_Medios_NoRef prospectoMedio,
            System.Action<Clientes_Prospectos_Medios> accion)
        {
            ModificacionUI_V2 resultado = null;
            try
            {
                // A fresh entity is built on each call from the incoming data; nothing is looked
                // up or reused before the save.
                Clientes_Prospectos_Medios entidad = new Clientes_Prospectos_Medios();
                RNGeneral.LlenarEntidad(prospectoMedio, entidad);
                accion(entidad);
                resultado = new Common(true).ClientesProspectosMedios_SaveChanges(entidad);
            }
            catch (Exception exp) 
            { 
                // This path reports `exp.ToString()` in full, unlike the prefixed format used by
                // the public methods.
                MostrarMensajeExcepcion(exp.ToString());
                resultado = null; 
            }

            return resultado;
        }

        // Marks the copied entity as created before saving. Because the helper catches its own
        // errors, a null result here normally means the save failed inside `SaveProspectMedio`.
        public ModificacionUI_V2 ClientesProspectosMediosSaveChanges_CREATE(Clientes_Prospectos_Medios_NoRef ClienteProspectosMedios)
        {
            try
            {
                return SaveProspectMedio(ClienteProspectosMedios, medio =>
                    { medio.MarcadoComoCreado(); });
            }
            catch (Exception exp)
            { 
                MostrarMensajeExcepcion("internalAppMessages"
                    + exp.GetBaseException().Message
                    + "LansazoServiceRest"
                    + exp.StackTrace); 
                return null; 
            }
        }

        // Same flow as the create operation, but the entity is marked as updated, so the incoming
        // data must identify an existing record for `Common` to change.
        public ModificacionUI_V2 ClientesProspectosMediosSaveChanges_UPDATE(Clientes_Prospectos_Medios_NoRef ClienteProspectosMedios)
        {
            try
            {
                return SaveProspectMedio(ClienteProspectosMedios, medio =>
                    {
                        medio.MarcadoComoActualizado();
                    });
            }
            catch (Exception exp)
            { 
                MostrarMensajeExcepcion("internalAppMessages"
                    + exp.GetBaseException().Message
                    + "LansazoServiceRest"
                    + exp.StackTrace); 
                return null; 
            }
        }

        // Same flow, marking the entity for deletion. The whole incoming object is still copied
        // into the entity, not only its key.
        public ModificacionUI_V2 ClientesProspectosMediosSaveChanges_DELETE(Clientes_Prospectos_Medios_NoRef ClienteProspectosMedios)
        {
            try
            {
                return SaveProspectMedio(ClienteProspectosMedios, medio =>
                    { medio.MarcadoComoAEliminar(); });
            }
            catch (Exception exp)
            { 
                MostrarMensajeExcepcion("internalAppMessages"
                    + exp.GetBaseException().Message
                    + "LansazoServiceRest"
                    + exp.StackTrace); 
                return null; 
            }
        }

        // Returns `Common`'s duplicate check for the given number. On error it returns false,
        // which reads the same as "not a duplicate".
        public bool ClientesProspectosMediosDuplicada(int ProsMed)
        {
            try { return (new Common(true).ClientesProspectosMediosDuplicada(ProsMed)); }
            catch (Exception exp)
            { 
                MostrarMensajeExcepcion("internalAppMessages"
                    + exp.GetBaseException().Message
                    + "LansazoServiceRest"
                    + exp.StackTrace); 
                return false; 
            }
        }

        // Returns `Common`'s maximum value, or 0 when an exception occurs, so 0 can mean either an
        // empty result or a failure.
        public int ClientesProspectosMediosMaximo()
        {
            try { return (new Common(true).ClientesProspectosMediosMaximo()); }
            catch (Exception exp)
            { 
                MostrarMensajeExcepcion("internalAppMessages"
                    + exp.GetBaseException().Message
                    + "LansazoServiceRest"
                    + exp.StackTrace); 
                return 0; 
            }
        }

        public System.Collections.Generic.IEnumerable<Clientes_Prospectos_Medios_NoRef> ClientesProspectosMediosFind(bool todos, string codigo, string descripcion)
        {
            try
            {
                return new Common(true).ClientesProspectosMediosFind(todos, codigo, descripcion)
                    .Select(x => new Clientes_Prospectos_Medios_NoRef(x)).ToList();
            }
            catch (Exception exp)
            { 
                MostrarMensajeExcepcion("internalAppMessages"
                    + exp.GetBaseException().Message
                    + "LansazoServiceRest"
                    + exp.StackTrace); 
                return null; 
            }
        }

        // Returns `Common`'s sequence as is, without `ToList`. If that sequence is deferred,
        // errors raised during enumeration would occur after this catch has been left.
        public System.Collections.Generic.IEnumerable<EntidadBaseUI> ClientesProspectosMediosFillsCombos()
        {
            try { return new Common(true).ClientesProspectosMediosFillCombos(); }
            catch (Exception exp)
            { 
                MostrarMensajeExcepcion("internalAppMessages"
                    + exp.GetBaseException().Message
                    + "LansazoServiceRest"
                    + exp.StackTrace); 
                return null; 
            }
        }

        // Mirrors `ClientesProspectosMediosGet` for `Estados`: empty `ids` sends null, and "1|4"
        // becomes [1, 4]. A piece that is not a number throws and gives null.
        public System.Collections.Generic.IEnumerable<Clientes_Prospectos_Estados_NoRef> ClientesProspectosEstadosGet(string ids)
        {
            try
            {
                Common common = new Common(true);
                int[] idArray = ids.esVacio() 
                    ? null 
                    : ids.Split('|').ToArray().Select(int.Parse).ToArray();
                return common.ClientesProspectosEstadosGet(idArray).Select(x => new Clientes_Prospectos_Estados_NoRef(x)).ToList();
            }
            catch (Exception exp)
            { 
                MostrarMensajeExcepcion("internalAppMessages"
                    + exp.GetBaseException().Message
                    + "LansazoServiceRest"
                    + exp.StackTrace); 
                return null; 
            }
        }

        // Shared by the three `Estados` save operations. It copies the data into a new entity,
        // applies the state mark from `accion`, then calls
        // `ClientesProspectosEstados_SaveChanges`, returning null on any exception.
        private ModificacionUI_V2 SaveProspectEstado(Clientes_Prospectos_Estados_NoRef prospectoEstado,
            System.Action<Clientes_Prospectos_Estados> accion)
        {
            ModificacionUI_V2 resultado = null;
            try
            {
                Clientes_Prospectos_Estados entidad = new Clientes_Prospectos_Estados();
                RNGeneral.LlenarEntidad(prospectoEstado, entidad);
                accion(entidad);
                resultado = new Common(true).ClientesProspectosEstados_SaveChanges(entidad);
            }
            catch (Exception exp) 
            { 
                MostrarMensajeExcepcion(exp.ToString());
                resultado = null; 
            }

            return resultado;
        }

        // Marks the new `Estados` entity as created and saves it through the helper.
        public ModificacionUI_V2 ClientesProspectosEstadosSaveChanges_CREATE(Clientes_Prospectos_Estados_NoRef ClienteProspectosEstados)
        {
            try
            {
                return SaveProspectEstado(ClienteProspectosEstados, estado =>
                    { estado.MarcadoComoCreado(); });
            }
            catch (Exception exp)
            { 
                MostrarMensajeExcepcion("internalAppMessages"
                    + exp.GetBaseException().Message
                    + "LansazoServiceRest"
                    + exp.StackTrace); 
                return null; 
            }
        }

        // Marks the `Estados` entity as updated before the save.
        public ModificacionUI_V2 ClientesProspectosEstadosSaveChanges_UPDATE(Clientes_Prospectos_Estados_NoRef ClienteProspectosEstados)
        {
            try
            {
                return SaveProspectEstado(ClienteProspectosEstados, estado =>
                    {
                        estado.MarcadoComoActualizado();
                    });
            }
            catch (Exception exp)
            { 
                MostrarMensajeExcepcion("internalAppMessages"
                    + exp.GetBaseException().Message
                    + "LansazoServiceRest"
                    + exp.StackTrace); 
                return null; 
            }
        }

        // Marks the `Estados` entity for deletion before the save.
        public ModificacionUI_V2 ClientesProspectosEstadosSaveChanges_DELETE(Clientes_Prospectos_Estados_NoRef ClienteProspectosEstados)
        {
            try
            {
                return SaveProspectEstado(ClienteProspectosEstados, estado =>
                    { estado.MarcadoComoAEliminar(); });
            }
            catch (Exception exp)
            { 
                MostrarMensajeExcepcion("internalAppMessages"
                    + exp.GetBaseException().Message
                    + "LansazoServiceRest"
                    + exp.StackTrace); 
                return null; 
            }
        }

        // Checks for a duplicate through `ClientesProspectosEstadosDuplicada`. Note that the
        // public name is singular `Estado` while the `Common` call is plural; false is returned on
        // error.
        public bool ClientesProspectosEstadoDuplicada(int ProsEst)
        {
            try { return (new Common(true).ClientesProspectosEstadosDuplicada(ProsEst)); }
            catch (Exception exp)
            { 
                MostrarMensajeExcepcion("internalAppMessages"
                    + exp.GetBaseException().Message
                    + "LansazoServiceRest"
                    + exp.StackTrace); 
                return false; 
            }
        }

        // Returns the maximum for `Estados`, or 0 after an exception.
        public int ClientesProspectosEstadosMaximo()
        {
            try { return (new Common(true).ClientesProspectosEstadosMaximo()); }
            catch (Exception exp)
            { 
                MostrarMensajeExcepcion("internalAppMessages"
                    + exp.GetBaseException().Message
                    + "LansazoServiceRest"
                    + exp.StackTrace); 
                return 0; 
            }
        }

        // Materializes the wrapped `Estados` search results inside the try, so enumeration errors
        // are caught here.
        public System.Collections.Generic.IEnumerable<Clientes_Prospectos_Estados_NoRef> ClientesProspectosEstadosFind(bool todos, string codigo, string descripcion)
        {
            try
            {
                return new Common(true).ClientesProspectosEstadosFind(todos, codigo, descripcion)
                    .Select(x => new Clientes_Prospectos_Estados_NoRef(x)).ToList();
            }
            catch (Exception exp)
            { 
                MostrarMensajeExcepcion("internalAppMessages"
                    + exp.GetBaseException().Message
                    + "LansazoServiceRest"
                    + exp.StackTrace); 
                return null; 
            }
        }

        // Like the `Medios` combo fill, this returns `Common`'s sequence without materializing it.
        public System.Collections.Generic.IEnumerable<EntidadBaseUI> ClientesProspectosEstadosFillsCombos()
        {
            try { return new Common(true).ClientesProspectosEstadosFillCombos(); }
            catch (Exception exp)
            { 
                MostrarMensajeExcepcion("internalAppMessages"
                    + exp.GetBaseException().Message
                    + "LansazoServiceRest"
                    + exp.StackTrace); 
                return null; 
            }
        }

        // Parses `ids` the same way as the other `Get` methods and wraps each `Productos_Comp`
        // entity. `ToList` keeps enumeration inside the try.
        public System.Collections.Generic.IEnumerable<Clientes_Prospectos_Productos_Comp_NoRef> ClientesProspectosProductosCompGet(string ids)
        {
            try
            {
                Common common = new Common(true);
                int[] idArray = ids.esVacio() 
                    ? null 
                    : ids.Split('|').ToArray().Select(int.Parse).ToArray();
                return common.ClientesProspectosProductosCompGet(idArray).Select(x => new Clientes_Prospectos_Productos_Comp_NoRef(x)).ToList();
            }
            catch (Exception exp)
            { 
                MostrarMensajeExcepcion("internalAppMessages"
                    + exp.GetBaseException().Message
                    + "LansazoServiceRest"
                    + exp.StackTrace); 
                return null; 
            }
        }

        // Helper for saving `Productos_Comp` records, with the same copy, mark and save order as
        // the other two helpers; the caller's lambda decides which state is set.
        private ModificacionUI_V2 SaveProspectProductoComp(Clientes_Prospectos_Productos_Comp_NoRef productoComp,
            System.Action<Clientes_Prospectos_Productos_Comp> accion)
        {
            ModificacionUI_V2 resultado = null;
            try
            {
                Clientes_Prospectos_Productos_Comp entidad = new Clientes_Prospectos_Productos_Comp();
                RNGeneral.LlenarEntidad(productoComp, entidad);
                accion(entidad);
                resultado = new Common(true).ClientesProspectosProductosComp_SaveChanges(entidad);
            }
            catch (Exception exp) 
            { 
                MostrarMensajeExcepcion(exp.ToString());
                resultado = null; 
            }

            return resultado;
        }
    }
}
