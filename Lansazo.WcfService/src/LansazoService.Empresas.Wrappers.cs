/*
 * Groups the company-related service operations: combo lists for actividades, TipoRegimen,
 * ResponsabilidadFiscal and TipoTributo; parametrosRecursos; PermisosAlertasCalendarios; and
 * company billing resolutions with their users. Every method constructs a new Common inside its
 * try block and returns its result directly. Because construction is inside the try, even a
 * failure while creating Common is logged and reported as a fault. Return types vary between
 * IEnumerable and List and among CombosUI, CombosUI4 and EntidadBaseUI, so callers must follow
 * each signature rather than assume a shared shape.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// The operations of IZS_Empresas that no other part of LansazoService implements. Each forwards
    /// to the Common method of the same name; an exception is logged and sent to the client as a
    /// fault.
    /// </summary>
    public partial class LansazoService
    {
        public IEnumerable<CombosUI> ActividadesFillsCombos()
        {
            try
            {
                return new Common().ActividadesFillsCombos();
            }
            catch (Exception exc)
            {
                // The operation name is a string literal, so renaming the method leaves the fault
                // and log reporting the old name unless this literal changes with it.
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "ActividadesFillsCombos", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// idActiv and disable are forwarded together; what disable changes in the returned
        /// CombosUI items is decided by Common.
        /// </summary>
        public IEnumerable<CombosUI> ActividadesFillsCombosById(int[] idActiv, bool disable)
        {
            try
            {
                return new Common().ActividadesFillsCombosById(idActiv, disable);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "ActividadesFillsCombosById", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// idActividad arrives as a string, not an int, and is passed on without parsing, so Common
        /// sets its expected format.
        /// </summary>
        public IEnumerable<EntidadBaseUI> ActividadesUpdate(string idActividad)
        {
            try
            {
                return new Common().ActividadesUpdate(idActividad);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "ActividadesUpdate", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Returns nothing, so the only sign of success is the absence of a fault. Both arrays go
        /// to Common as given, and Common decides whether they are paired by position.
        /// </summary>
        public void PermisosAlertasCalendarios(int[] permiso, int[] empresa)
        {
            try
            {
                new Common().PermisosAlertasCalendarios(permiso, empresa);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "PermisosAlertasCalendarios", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// id is the only input, and the list Common returns is passed back unchanged, whether
        /// empty or not.
        /// </summary>
        public List<Parametros_Recursos> parametrosRecursos(int id)
        {
            try
            {
                return new Common().parametrosRecursos(id);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "parametrosRecursos", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Takes no input and returns nullable ints, so the list can hold null entries that callers
        /// must handle.
        /// </summary>
        public List<int?> TerceroByEmpresa()
        {
            try
            {
                return new Common().TerceroByEmpresa();
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "TerceroByEmpresa", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Returns EntidadBaseUI items, unlike the CombosUI4 lists of the next two operations.
        /// </summary>
        public IEnumerable<EntidadBaseUI> TipoRegimenFillsCombos()
        {
            try
            {
                return new Common().TipoRegimenFillsCombos();
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "TipoRegimenFillsCombos", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Returns the same CombosUI4 item type as TipoTributoFillsCombos, so a change to that type
        /// affects both combos.
        /// </summary>
        public IEnumerable<CombosUI4> ResponsabilidadFiscalFillsCombos()
        {
            try
            {
                return new Common().ResponsabilidadFiscalFillsCombos();
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "ResponsabilidadFiscalFillsCombos", exc.StackTrace), exc.Message);
            }
        }

        public IEnumerable<CombosUI4> TipoTributoFillsCombos()
        {
            try
            {
                return new Common().TipoTributoFillsCombos();
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "TipoTributoFillsCombos", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// idEmpresa is nullable and passed on as is, so a null value reaches Common. The bool
        /// comes straight from Common, and a failure becomes a fault rather than false.
        /// </summary>
        public bool EmpresaResolucionDeleteALL(int idResolFac, int? idEmpresa)
        {
            try
            {
                return new Common().EmpresaResolucionDeleteALL(idResolFac, idEmpresa);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "EmpresaResolucionDeleteALL", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Returns Common's int unchanged. emp is forwarded without checks, null included.
        /// </summary>
        public int EmpresasResolucionSaveChanges(Empresas_ResolucionesFacturacion emp)
        {
            try
            {
                return new Common().EmpresasResolucionSaveChanges(emp);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "EmpresasResolucionSaveChanges", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// usuarios is one string rather than a list, and it is forwarded with esDeleteRol. Common
        /// decides how the string is split and which action the flag selects.
        /// </summary>
        public bool UsuariosResolUpdate(int idResol, string usuarios, bool esDeleteRol)
        {
            try
            {
                return new Common().UsuariosResolUpdate(idResol, usuarios, esDeleteRol);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "UsuariosResolUpdate", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Takes the same idResol key as UsuariosResolUpdate and returns Common's EntidadBaseUI
        /// items unchanged.
        /// </summary>
        public IEnumerable<EntidadBaseUI> UsuariosResolSelect(int idResol)
        {
            try
            {
                return new Common().UsuariosResolSelect(idResol);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "UsuariosResolSelect", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Returns a List from Common for one idEmpresa. For the client, an empty list and a fault
        /// are distinct outcomes.
        /// </summary>
        public List<Empresas_ResolucionesFacturacion> EmpresasResolucionGet(int idEmpresa)
        {
            try
            {
                return new Common().EmpresasResolucionGet(idEmpresa);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "EmpresasResolucionGet", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// The two ints go to Common in the order IdDoc then IdEmp. Both have the same type, so
        /// swapping them at a call site compiles without error and silently looks up another pair.
        /// </summary>
        public Empresas_ResolucionesFacturacion EmpresasResolucionValidarExistencia(int IdDoc, int IdEmp)
        {
            try
            {
                return new Common().EmpresasResolucionValidarExistencia(IdDoc, IdEmp);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "EmpresasResolucionValidarExistencia", exc.StackTrace), exc.Message);
            }
        }
    }
}
