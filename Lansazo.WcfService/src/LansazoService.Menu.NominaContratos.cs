/*
 * Exposes menu, favourite, resource-setting and payroll contract, position, item and base
 * operations as LansazoService members. Each one builds a new Common, passes its arguments on
 * unchanged and returns Common's answer, so no state carries over between calls. Every method
 * except MenuRemoveFavourite catches any exception, logs it through
 * HelperServiceDAL.RegistrarError and returns a fallback instead of throwing. The fallback is
 * false for bool, null for lists, sequences, strings and ModificacionUI_V2, and 0 for int and
 * decimal. A caller therefore cannot tell a failure apart from a genuine false, 0 or null answer.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using Lansazo.DataAccess;

namespace Lansazo.WcfService {
    public partial class LansazoService
    {
        /// <summary>
        /// Returns Common's bool directly; a thrown error yields the same false that Common could
        /// return on its own.
        /// </summary>
        public bool EmpresasParametrosRecursosSaveChanges(Empresas_DocRecursos para, bool delete = false)
        {
            try
            {
                // The delete flag is handed on unchanged, so this one endpoint serves both saving
                // and removing the settings.
                return new Common().EmpresasParametrosRecursosSaveChanges(para, delete);
            }
            catch (Exception e)
            {
                // The log line reads "LansazoService => outer exception text => inner exception
                // text", so a wrapped error's inner cause appears in the same entry as the outer
                // one.
                HelperServiceDAL.RegistrarError($"LansazoService => {e.ExcepToStr()} => {e.InnerException.ExcepToStr()}");
                return false;
            }
        }
        public bool Reparacion_AutomotoresParametrosRecursosSaveChanges(Reparacion_Automotores_DocRecursos para, bool delete = false)
        {
            try
            {
                // Same contract as the company variant: delete passes straight through, and
                // failure becomes false.
                return new Common().Reparacion_AutomotoresParametrosRecursosSaveChanges(para, delete);
            }
            catch (Exception e)
            {
                HelperServiceDAL.RegistrarError($"LansazoService => {e.ExcepToStr()} => {e.InnerException.ExcepToStr()}");
                return false;
            }
        }
        /// <summary>
        /// Passes delete through in the same way as the two methods above, for
        /// Encabezados_DocRecursos. This endpoint answers with a bool, while
        /// DocElectronicosParametrosRecursosSaveChanges answers with a ModificacionUI_V2 and gives
        /// null on failure.
        /// </summary>
        public bool EncabezadosParametrosRecursosSaveChanges(Encabezados_DocRecursos para, bool delete = false)
        {
            try
            {
                return new Common().EncabezadosParametrosRecursosSaveChanges(para, delete);
            }
            catch (Exception e)
            {
                HelperServiceDAL.RegistrarError($"LansazoService => {e.ExcepToStr()} => {e.InnerException.ExcepToStr()}");
                return false;
            }
        }
        /// <summary>
        /// Both ids go to Common together. A thrown error gives false, which is the same value as a
        /// negative answer from Common for this userId and IdInter pair.
        /// </summary>
        public bool InterfazMenuFromUserGet(int userId, int IdInter)
        {
            try
            {
                return new Common().InterfazMenuFromUserGet(userId, IdInter);
            }
            catch (Exception e)
            {
                HelperServiceDAL.RegistrarError($"LansazoService => {e.ExcepToStr()} => {e.InnerException.ExcepToStr()}");
                return false;
            }
        }
        /// <summary>
        /// Takes no arguments, so the whole list comes from Common. Null, not an empty list, marks
        /// a failure, and callers must check for null before they iterate.
        /// </summary>
        public List<VMenuUserSelect> MenuForPermission()
        {
            try
            {
                return new Common().MenuForPermission();
            }
            catch (Exception e)
            {
                HelperServiceDAL.RegistrarError($"LansazoService => {e.ExcepToStr()} => {e.InnerException.ExcepToStr()}");
                return null;
            }
        }

        /// <summary>
        /// Returns Common's full menu list unchanged, or null when Common throws.
        /// </summary>
        public List<Lansazo.DataAccess.Menu> MenuSelectAllMenu()
        {
            try
            {
                return new Common().MenuSelectAllMenu();
            }
            catch (Exception e)
            {
                HelperServiceDAL.RegistrarError($"LansazoService => {e.ExcepToStr()} => {e.InnerException.ExcepToStr()}");
                return null;
            }
        }

        /// <summary>
        /// uid is the only filter passed on; any selection rule lives in Common.
        /// </summary>
        public List<Lansazo.DataAccess.Menu> MenuObjSelectMenu(int uid)
        {
            try
            {
                return new Common().MenuObjSelectMenu(uid);
            }
            catch (Exception e)
            {
                HelperServiceDAL.RegistrarError($"LansazoService => {e.ExcepToStr()} => {e.InnerException.ExcepToStr()}");
                return null;
            }
        }

        /// <summary>
        /// The pair (userId, IDmenu) is forwarded as is; the result is a list of MenuPorUsuario
        /// rows, or null on failure.
        /// </summary>
        public List<Lansazo.DataAccess.MenuPorUsuario> MenuObjCheckMenu(int userId, int IDmenu)
        {
            try
            {
                return new Common().MenuObjCheckMenu(userId, IDmenu);
            }
            catch (Exception e)
            {
                HelperServiceDAL.RegistrarError($"LansazoService => {e.ExcepToStr()} => {e.InnerException.ExcepToStr()}");
                return null;
            }
        }

        /// <summary>
        /// userName reaches Common exactly as given, with no trimming or case change done here.
        /// </summary>
        public List<Lansazo.DataAccess.Usuarios> MenuSelectUser(String userName)
        {
            try
            {
                return new Common().MenuSelectUser(userName);
            }
            catch (Exception e)
            {
                HelperServiceDAL.RegistrarError($"LansazoService => {e.ExcepToStr()} => {e.InnerException.ExcepToStr()}");
                return null;
            }
        }
        /// <summary>
        /// Returns the Usuarios list from Common; null signals failure rather than an empty result.
        /// </summary>
        public List<Lansazo.DataAccess.Usuarios> MenuUInfo()
        {
            try
            {
                return new Common().MenuUInfo();
            }
            catch (Exception e)
            {
                HelperServiceDAL.RegistrarError($"LansazoService => {e.ExcepToStr()} => {e.InnerException.ExcepToStr()}");
                return null;
            }
        }
        /// <summary>
        /// Returns 0 when Common throws, so a 0 from this method does not by itself identify a
        /// record.
        /// </summary>
        public int MenuUIDSelect(String name)
        {
            try
            {
                return new Common().MenuUIDSelect(name);
            }
            catch (Exception e)
            {
                HelperServiceDAL.RegistrarError($"LansazoService => {e.ExcepToStr()} => {e.InnerException.ExcepToStr()}");
                return 0;
            }
        }
        /// <summary>
        /// Common's decimal result is passed back unchanged. The fallback is decimal zero, which is
        /// also the fallback of MenuAddFavourite.
        /// </summary>
        public decimal MenuResetUserOrderMenu(int idMenu, int idUsuario, int Order)
        {
            try
            {
                return new Common().MenuResetUserOrderMenu(idMenu, idUsuario, Order);
            }
            catch (Exception e)
            {
                HelperServiceDAL.RegistrarError($"LansazoService => {e.ExcepToStr()} => {e.InnerException.ExcepToStr()}");
                return 0;
            }

        }

        /// <summary>
        /// active is forwarded with both ids, so the one call can set the favourite flag either on
        /// or off.
        /// </summary>
        public bool MenuUpdateFavourite(int idMenu, int idUsuario, bool active)
        {
            try
            {
                return new Common().MenuUpdateFavourite(idMenu, idUsuario, active);
            }
            catch (Exception e)
            {
                HelperServiceDAL.RegistrarError($"LansazoService => {e.ExcepToStr()} => {e.InnerException.ExcepToStr()}");
                return false;
            }
        }

        /// <summary>
        /// NomMenu, Imagefile and Active are forwarded together with both ids. The decimal from
        /// Common is returned as is, and 0 when Common throws.
        /// </summary>
        public decimal MenuAddFavourite(int _IdMenu, int _IdUsuario, String NomMenu, String Imagefile, Boolean Active)
        {
            try
            {
                return new Common().MenuAddFavourite(_IdMenu, _IdUsuario, NomMenu, Imagefile, Active);
            }
            catch (Exception e)
            {
                HelperServiceDAL.RegistrarError($"LansazoService => {e.ExcepToStr()} => {e.InnerException.ExcepToStr()}");
                return 0;
            }
        }
        /// <summary>
        /// Has no try/catch, so any exception from Common reaches the caller directly and is not
        /// logged through RegistrarError. It also returns nothing, so success is not reported.
        /// </summary>
        public void MenuRemoveFavourite(int idMenu, int idUsuario)
        {
            new Common().MenuRemoveFavourite(idMenu, idUsuario);
        }
        /// <summary>
        /// Returns the favourites for one user as VMenuUserSelect rows, the same row type as
        /// MenuFromUserGet and MenuForPermission.
        /// </summary>
        public List<VMenuUserSelect> MenuSelectFavourite(int idUsuario)
        {
            try
            {
                return new Common().MenuSelectFavourite(idUsuario);
            }
            catch (Exception e)
            {
                HelperServiceDAL.RegistrarError($"LansazoService => {e.ExcepToStr()} => {e.InnerException.ExcepToStr()}");
                return null;
            }
        }
        /// <summary>
        /// The int from Common is returned unchanged; 0 is also what a caught exception produces.
        /// </summary>
        public int MenuRolesetforUser(int idUsuario, int idMenu)
        {
            try
            {
                return new Common().MenuRolesetforUser(idUsuario, idMenu);
            }
            catch (Exception e)
            {
                HelperServiceDAL.RegistrarError($"LansazoService => {e.ExcepToStr()} => {e.InnerException.ExcepToStr()}");
                return 0;
            }
        }
        /// <summary>
        /// Tag is forwarded as given; a null result can mean either no match from Common or a
        /// caught exception.
        /// </summary>
        public String GetIdFormByButtonTag(String Tag)
        {
            try
            {
                return new Common().GetIdFormByButtonTag(Tag);
            }
            catch (Exception e)
            {
                HelperServiceDAL.RegistrarError($"LansazoService => {e.ExcepToStr()} => {e.InnerException.ExcepToStr()}");
                return null;
            }
        }
        public IEnumerable<Nomina_TiposContratos> NominaTiposContratosFind(bool todos, string idtipo, string descripcion)
        {
            try
            {
                return new Common().NominaTiposContratosFind(todos, idtipo, descripcion);
            }
            catch (Exception e)
            {
                HelperServiceDAL.RegistrarError($"LansazoService => {e.ExcepToStr()} => {e.InnerException.ExcepToStr()}");
                return null;
            }
        }
        /// <summary>
        /// A failure returns false, which reads the same as "no duplicate found" for IdTipo.
        /// </summary>
        public bool NominaTiposContratosDuplicada(int IdTipo)
        {
            try
            {
                return new Common().NominaTiposContratosDuplicada(IdTipo);
            }
            catch (Exception e)
            {
                HelperServiceDAL.RegistrarError($"LansazoService => {e.ExcepToStr()} => {e.InnerException.ExcepToStr()}");
                return false;
            }
        }
        /// <summary>
        /// The _V2 endpoint calls Common.NominaTiposContratosSaveChanges, whose name lacks the
        /// suffix. The ModificacionUI_V2 comes back unchanged, and null stands for failure.
        /// </summary>
        public ModificacionUI_V2 NominaTiposContratosSaveChanges_V2(Nomina_TiposContratos tipo)
        {
            try
            {
                return new Common().NominaTiposContratosSaveChanges(tipo);
            }
            catch (Exception e)
            {
                HelperServiceDAL.RegistrarError($"LansazoService => {e.ExcepToStr()} => {e.InnerException.ExcepToStr()}");
                return null;
            }
        }
        /// <summary>
        /// Returns Common's value, or 0 when Common throws.
        /// </summary>
        public int NominaTiposContratosMaxima()
        {
            try
            {
                return new Common().NominaTiposContratosMaxima();
            }
            catch (Exception e)
            {
                HelperServiceDAL.RegistrarError($"LansazoService => {e.ExcepToStr()} => {e.InnerException.ExcepToStr()}");
                return 0;
            }
        }
        /// <summary>
        /// The ids array is passed through without a null or empty check here.
        /// </summary>
        public IEnumerable<Nomina_TiposContratos> NominaTiposContratosGet(int[] ids)
        {
            try
            {
                return new Common().NominaTiposContratosGet(ids);
            }
            catch (Exception e)
            {
                HelperServiceDAL.RegistrarError($"LansazoService => {e.ExcepToStr()} => {e.InnerException.ExcepToStr()}");
                return null;
            }
        }

        /// <summary>
        /// NominaContratoDuplicada and ContratosDuplicada both take an IdCont but call different
        /// Common methods, so changing one does not affect the other.
        /// </summary>
        public bool NominaContratoDuplicada(int IdCont)
        {
            try
            {
                return new Common().NominaContratoDuplicada(IdCont);
            }
            catch (Exception e)
            {
                HelperServiceDAL.RegistrarError($"LansazoService => {e.ExcepToStr()} => {e.InnerException.ExcepToStr()}");
                return false;
            }
        }
        /// <summary>
        /// Separate from ContratosMaxima further down; each forwards to its own Common method, and
        /// both return 0 on failure.
        /// </summary>
        public int NominaContratoMaxima()
        {
            try
            {
                return new Common().NominaContratoMaxima();
            }
            catch (Exception e)
            {
                HelperServiceDAL.RegistrarError($"LansazoService => {e.ExcepToStr()} => {e.InnerException.ExcepToStr()}");
                return 0;
            }
        }
        /// <summary>
        /// Takes an id array like the other *Get methods; null on failure.
        /// </summary>
        public IEnumerable<Nomina_Contratos> NominaContratosGet(int[] ids)
        {
            try
            {
                return new Common().NominaContratosGet(ids);
            }
            catch (Exception e)
            {
                HelperServiceDAL.RegistrarError($"LansazoService => {e.ExcepToStr()} => {e.InnerException.ExcepToStr()}");
                return null;
            }
        }

        /// <summary>
        /// Looks up by a single contract id instead of an id array, unlike the other *Get methods
        /// in this class.
        /// </summary>
        public IEnumerable<Nomina_Sueldos> NominaSueldosGet(int IdContrato)
        {
            try
            {
                return new Common().NominaSueldosGet(IdContrato);
            }
            catch (Exception e)
            {
                HelperServiceDAL.RegistrarError($"LansazoService => {e.ExcepToStr()} => {e.InnerException.ExcepToStr()}");
                return null;
            }
        }

        /// <summary>
        /// The int from Common is returned unchanged, and 0 when Common throws.
        /// </summary>
        public int NominaSueldosSaveChanges(Nomina_Sueldos sueldo)
        {
            try
            {
                return new Common().NominaSueldosSaveChanges(sueldo);
            }
            catch (Exception e)
            {
                HelperServiceDAL.RegistrarError($"LansazoService => {e.ExcepToStr()} => {e.InnerException.ExcepToStr()}");
                return 0;
            }
        }
        /// <summary>
        /// Supplies EntidadBaseUI entries for combo lists; a caught error gives null rather than an
        /// empty list.
        /// </summary>
        public IEnumerable<EntidadBaseUI> NominaCargosFillsCombos()
        {
            try
            {
                return new Common().NominaCargosFillsCombos();
            }
            catch (Exception e)
            {
                HelperServiceDAL.RegistrarError($"LansazoService => {e.ExcepToStr()} => {e.InnerException.ExcepToStr()}");
                return null;
            }
        }

        /// <summary>
        /// Same combo-list contract as NominaCargosFillsCombos: EntidadBaseUI entries from Common,
        /// or null on failure.
        /// </summary>
        public IEnumerable<EntidadBaseUI> NominaTiposContratosFillsCombos()
        {
            try
            {
                return new Common().NominaTiposContratosFillsCombos();
            }
            catch (Exception e)
            {
                HelperServiceDAL.RegistrarError($"LansazoService => {e.ExcepToStr()} => {e.InnerException.ExcepToStr()}");
                return null;
            }
        }

        /// <summary>
        /// Returns EntidadBaseUI entries from Common, or null when Common throws.
        /// </summary>
        public IEnumerable<EntidadBaseUI> NominaGruposFillCombos()
        {
            try
            {
                return new Common().NominaGruposFillCombos();
            }
            catch (Exception e)
            {
                HelperServiceDAL.RegistrarError($"LansazoService => {e.ExcepToStr()} => {e.InnerException.ExcepToStr()}");
                return null;
            }
        }
        /// <summary>
        /// Both ids are forwarded together. The result is a List, so its rows already exist when it
        /// leaves Common and no enumeration happens outside the try.
        /// </summary>
        public List<Nomina_Bases_PorContrato> NominaBasesPorContratosGetByIdItemIdConfig(int IdItem, int IdConfig)
        {
            try
            {
                return new Common().NominaBasesPorContratosGetByIdItemIdConfig(IdItem, IdConfig);
            }
            catch (Exception e)
            {
                HelperServiceDAL.RegistrarError($"LansazoService => {e.ExcepToStr()} => {e.InnerException.ExcepToStr()}");
                return null;
            }
        }
        /// <summary>
        /// Returns the Nomina_Cargos matching the ids from Common, or null on failure.
        /// </summary>
        public IEnumerable<Nomina_Cargos> NominaCargosGet(int[] ids)
        {
            try
            {
                return new Common().NominaCargosGet(ids);
            }
            catch (Exception e)
            {
                HelperServiceDAL.RegistrarError($"LansazoService => {e.ExcepToStr()} => {e.InnerException.ExcepToStr()}");
                return null;
            }
        }

        /// <summary>
        /// Returns 0 on failure, like the other *Maxima methods.
        /// </summary>
        public int NominaCargosMaxima()
        {
            try
            {
                return new Common().NominaCargosMaxima();
            }
            catch (Exception e)
            {
                HelperServiceDAL.RegistrarError($"LansazoService => {e.ExcepToStr()} => {e.InnerException.ExcepToStr()}");
                return 0;
            }
        }

        /// <summary>
        /// Deletes by resource id alone, unlike the *ParametrosRecursosSaveChanges methods, which
        /// take an entity and a delete flag.
        /// </summary>
        public bool ParametrosRecursosDelete(int idRecurso)
        {
            try
            {
                return new Common().ParametrosRecursosDelete(idRecurso);
            }
            catch (Exception e)
            {
                HelperServiceDAL.RegistrarError($"LansazoService => {e.ExcepToStr()} => {e.InnerException.ExcepToStr()}");
                return false;
            }
        }
        /// <summary>
        /// Passes delete through like the other resource-setting endpoints, but the result is a
        /// ModificacionUI_V2, so failure shows up as null rather than false.
        /// </summary>
        public ModificacionUI_V2 DocElectronicosParametrosRecursosSaveChanges(DocElectronicos_DocRecursos para, bool delete = false)
        {
            try
            {
                return new Common().DocElectronicosParametrosRecursosSaveChanges(para, delete);
            }
            catch (Exception e)
            {
                HelperServiceDAL.RegistrarError($"LansazoService => {e.ExcepToStr()} => {e.InnerException.ExcepToStr()}");
                return null;
            }
        }
        /// <summary>
        /// Total goes to Common unchanged; the list is returned as is, or null on error.
        /// </summary>
        public List<Lansazo.DataAccess.Menu> MenuObjMenuTable(int Total)
        {
            try
            {
                return new Common().MenuObjMenuTable(Total);
            }
            catch (Exception e)
            {
                HelperServiceDAL.RegistrarError($"LansazoService => {e.ExcepToStr()} => {e.InnerException.ExcepToStr()}");
                return null;
            }
        }
        /// <summary>
        /// UID and IdMenuPadre are forwarded together; any ordering is done in Common.
        /// </summary>
        public List<VMenuUserSelect> MenuObjOrderMenu(int UID, int IdMenuPadre)
        {
            try
            {
                return new Common().MenuObjOrderMenu(UID, IdMenuPadre);
            }
            catch (Exception e)
            {
                HelperServiceDAL.RegistrarError($"LansazoService => {e.ExcepToStr()} => {e.InnerException.ExcepToStr()}");
                return null;
            }
        }
        /// <summary>
        /// Returns the user's VMenuUserSelect rows from Common, or null when Common throws.
        /// </summary>
        public List<VMenuUserSelect> MenuFromUserGet(int userId)
        {
            try
            {
                return new Common().MenuFromUserGet(userId);
            }
            catch (Exception e)
            {
                HelperServiceDAL.RegistrarError($"LansazoService => {e.ExcepToStr()} => {e.InnerException.ExcepToStr()}");
                return null;
            }
        }
        /// <summary>
        /// Returns 0 on failure, the same value every *Maxima method here uses.
        /// </summary>
        public int Nomina_BasesItemsMaxima()
        {
            try
            {
                return new Common().Nomina_BasesItemsMaxima();
            }
            catch (Exception e)
            {
                HelperServiceDAL.RegistrarError($"LansazoService => {e.ExcepToStr()} => {e.InnerException.ExcepToStr()}");
                return 0;
            }
        }

        /// <summary>
        /// false covers both "not a duplicate" and a caught exception.
        /// </summary>
        public bool Nomina_BasesItemsDuplicada(int IdBaseItem)
        {
            try
            {
                return new Common().Nomina_BasesItemsDuplicada(IdBaseItem);
            }
            catch (Exception e)
            {
                HelperServiceDAL.RegistrarError($"LansazoService => {e.ExcepToStr()} => {e.InnerException.ExcepToStr()}");
                return false;
            }
        }

        /// <summary>
        /// idbase is a string here, while Nomina_BasesItemsDuplicada takes an int id.
        /// </summary>
        public IEnumerable<Nomina_BasesItems> Nomina_BasesItemsFind(bool todos, string idbase)
        {
            try
            {
                return new Common().Nomina_BasesItemsFind(todos, idbase);
            }
            catch (Exception e)
            {
                HelperServiceDAL.RegistrarError($"LansazoService => {e.ExcepToStr()} => {e.InnerException.ExcepToStr()}");
                return null;
            }
        }
        public IEnumerable<VNominaContratos> NominaContratosFind(bool todos, string empleado, bool activo)
        {
            try
            {
                return new Common().NominaContratosFind(todos, empleado, activo);
            }
            catch (Exception e)
            {
                HelperServiceDAL.RegistrarError($"LansazoService => {e.ExcepToStr()} => {e.InnerException.ExcepToStr()}");
                return null;
            }
        }

        /// <summary>
        /// Forwards to Common.ContratosMaxima, which is not the same method as
        /// NominaContratoMaxima; 0 on failure.
        /// </summary>
        public int ContratosMaxima()
        {
            try
            {
                return new Common().ContratosMaxima();
            }
            catch (Exception e)
            {
                HelperServiceDAL.RegistrarError($"LansazoService => {e.ExcepToStr()} => {e.InnerException.ExcepToStr()}");
                return 0;
            }
        }

        /// <summary>
        /// Calls Common.ContratosDuplicada, which is distinct from NominaContratoDuplicada; false
        /// on failure.
        /// </summary>
        public bool ContratosDuplicada(int IdCont)
        {
            try
            {
                return new Common().ContratosDuplicada(IdCont);
            }
            catch (Exception e)
            {
                HelperServiceDAL.RegistrarError($"LansazoService => {e.ExcepToStr()} => {e.InnerException.ExcepToStr()}");
                return false;
            }
        }

        /// <summary>
        /// Calls Common.NominaCargosSaveChanges, which has no _V2 suffix, and passes its
        /// ModificacionUI_V2 result back; null on failure.
        /// </summary>
        public ModificacionUI_V2 NominaCargosSaveChanges_V2(Nomina_Cargos cargo)
        {
            try
            {
                return new Common().NominaCargosSaveChanges(cargo);
            }
            catch (Exception e)
            {
                HelperServiceDAL.RegistrarError($"LansazoService => {e.ExcepToStr()} => {e.InnerException.ExcepToStr()}");
                return null;
            }
        }
        /// <summary>
        /// A failure returns false, the same value as "no duplicate" for idCargo.
        /// </summary>
        public bool NominaCargosDuplicada(int idCargo)
        {
            try
            {
                return new Common().NominaCargosDuplicada(idCargo);
            }
            catch (Exception e)
            {
                HelperServiceDAL.RegistrarError($"LansazoService => {e.ExcepToStr()} => {e.InnerException.ExcepToStr()}");
                return false;
            }
        }
        public IEnumerable<Nomina_Cargos> NominaCargosFind(bool todos, string codigo, string descripcion)
        {
            try
            {
                return new Common().NominaCargosFind(todos, codigo, descripcion);
            }
            catch (Exception e)
            {
                HelperServiceDAL.RegistrarError($"LansazoService => {e.ExcepToStr()} => {e.InnerException.ExcepToStr()}");
                return null;
            }
        }
        /// <summary>
        /// Returns the Nomina_Items for the given ids, or null when Common throws.
        /// </summary>
        public IEnumerable<Nomina_Items> NominaItemsGet(int[] ids)
        {
            try
            {
                return new Common().NominaItemsGet(ids);
            }
            catch (Exception e)
            {
                HelperServiceDAL.RegistrarError($"LansazoService => {e.ExcepToStr()} => {e.InnerException.ExcepToStr()}");
                return null;
            }
        }
        /// <summary>
        /// Returns 0 on failure.
        /// </summary>
        public int NominaItemsMaxima()
        {
            try
            {
                return new Common().NominaItemsMaxima();
            }
            catch (Exception e)
            {
                HelperServiceDAL.RegistrarError($"LansazoService => {e.ExcepToStr()} => {e.InnerException.ExcepToStr()}");
                return 0;
            }
        }

        /// <summary>
        /// false covers both a non-duplicate idItem and a caught exception.
        /// </summary>
        public bool NominaItemsDuplicada(int idItem)
        {
            try
            {
                return new Common().NominaItemsDuplicada(idItem);
            }
            catch (Exception e)
            {
                HelperServiceDAL.RegistrarError($"LansazoService => {e.ExcepToStr()} => {e.InnerException.ExcepToStr()}");
                return false;
            }
        }
    }
}
