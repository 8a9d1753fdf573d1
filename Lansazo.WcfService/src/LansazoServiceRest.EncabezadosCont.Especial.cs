/*
 * Exposes service operations for accounting headers (Encabezados_Cont) and their special variant
 * (Encabezados_ContEspecial), acting as a thin layer over Common. Reads turn an id string into an
 * int array, ask Common for entities and project each one to its NoRef transfer object. Writes
 * convert incoming NoRef objects to entities, let a small action mark each entity (an Id reset for
 * create, a State value for update and delete), then hand them to a Common save method. Every
 * public method catches exceptions, reports them through Mensajes.ErrorExcepcion with the current
 * method name, and returns null or false instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest : ILansazoServiceRest, IZSR_Bodegas, IZSR_Unidades, IZSR_Empresas, IZSR_UnidadesTipos,
        IZSR_Lotes, IZSR_Clientes, IZSR_Productos, IZSR_ClientesZona1, IZSR_ClientsZona2, IZSR_ClientsZona3,
        IZSR_InventariosListas, IZSR_ClientesAgrup1, IZSR_ClientesAgrup2, IZSR_ClientesAgrup3, IZSR_Servicios, IZSR_InventariosAgrup1,
        IZSR_InventariosAgrup2, IZSR_EmpresasActividades, IZSR_Sucursales, IZSR_CentrosDeCostos, IZSR_Ciudades, IZSR_Cuentas,
        IZSR_ClientesTiposDirecciones, IZSR_Usuarios, IZSR_PermisosInterfacesUsuarios, IZSR_Parametros, IZSR_Prefijos, IZSR_Monedas,
        IZSR_FormasDePago, IZSR_Encabezados, IZSR_Documentos, IZSR_ListasDePrecio, IZSR_EncabezadosMov, IZSR_EncabezadosCont, IZSR_InventariosExistencias,
        IZSR_Inventarios, IZSR_Generales, IZSR_MediosMagneticos, IZSR_Paises, IZSR_VCrucesTodosDocs, IZSR_PlantillasDocumentos, IZSR_Automotores,
        IZSR_GestionBaseDeDatos, IZSR_Utilidades, IZSR_Prospectos, IZSR_ParametrosRecursos, IZSR_Menu, IZSR_Nomina, IZSR_Auditorias,
        IZSR_ImportarDatos, IZSR_Chat, IZSR_Email, IZSR_RIPS, IZSR_Contabilizaciones, IZSR_Correos, IZSR_Financiar, IZSR_ClasifImpto, IZSR_Balanzas,
        IZSR_Inventarios_Balanzas, IZSR_PropiedadHorizonta, IZSR_EncabezadosMesas, IZSR_Impuestos, IZSR_ConciliacionBancaria, IZSR_Tareas,
        IZSR_Treeview, IZSR_InterfacesLlaves, IZSR_AlertasPermisosUsuarios, IZSR_CalendariosImpuestos, IZSR_CalendariosFestivos, IZSR_Departamentos,
        IZSR_EmpresasResolucionFacturacion, IZSR_HistoriaClinica, IZSR_CostoPromedio, IZSR_CodigosImpresora, IZSR_Tickets, IZSR_IFRS, IZSR_ActivosFijos,
        IZSR_Produccion, IZSR_ProduccionAgrup1, IZSR_ProduccionAgrup2, IZSR_CierreYAperturaArqueoCaja, IZSR_InventarioColoresYTallas, IZSR_Synchronization,
        IZSR_InterfazPOS, IZSR_FacturacionElectronica, IZSR_CodigoDeBarras, IZSR_MaximosYMinimos, IZSR_ClientesPuntos, IZSR_PreciosPersonalizados,
        IZSR_Web, IZSR_InteligenciaArtificial, IZSR_DocElectronicos
    {
        public IEnumerable<Encabezados_Cont_NoRef> EncabezadosContGet(string ids)
        {
            try
            {
                Common com = new Common();

                // Ids arrive joined by the letter 't', so "3t15t42" becomes [3, 15, 42]. A null,
                // empty or whitespace string becomes a null array passed to Common. Any piece that
                // is not an integer, such as "3tt4", makes int.Parse throw, and the catch below
                // handles it.
                int[] selectedIds = (ids.IsNullOrEmpty_IsNullOrWhiteSpace() == false) ? ids.Split('t').Select(int.Parse).ToArray() : null;

                // Select is lazy, so each entity is converted when the caller enumerates the
                // result, after this method has returned. An error raised during that conversion
                // therefore happens outside this try block.
                return com.EncabezadosContGet(selectedIds)
                    .Select(c => c.Encabezados_ContGet_NoRef());
            }
            catch (Exception e)
            {
                // Callers receive null instead of an exception and must check for it before
                // enumerating.
                Mensajes.ErrorExcepcion("Error Interno en [Get // " + ObtenerNameSpaceMetodoActual() + "].", e.CrearExcepcion());
                return null;
            }
        }
        #region metodos abonos
        #endregion

        public IEnumerable<Encabezados_ContEspecial_NoRef> Encabezados_ContEspecialGet(string ids)
        {
            try
            {
                Common com = new Common();

                // Parses ids with the same 't' separator and the same null rule as
                // EncabezadosContGet.
                int[] selectedIds = (ids.IsNullOrEmpty_IsNullOrWhiteSpace() == false) ? ids.Split('t').Select(int.Parse).ToArray() : null;
                // The projection here is also lazy, so conversion errors surface during
                // enumeration rather than inside this try block.
                return com.Encabezados_ContEspecialGet(selectedIds)
                    .Select(c => c.Encabezados_ContEspecial_NoRefGet());


            }
            catch (Exception e)
            {
                Mensajes.ErrorExcepcion("Error Interno en [Get // " + ObtenerNameSpaceMetodoActual() + "].", e.CrearExcepcion());
                return null;
            }
        }

        // Shared path for the three special-header writes: convert the transfer object to an
        // entity, let the caller's action mark it, then save it through Common. Failures are
        // caught here and reported as false, so the callers' own catch blocks only see what
        // escapes this method.
        private bool SaveEncabezadosContEspecial(Encabezados_ContEspecial_NoRef encContEspecial, Action<DataAccess.Encabezados_ContEspecial> action)
        {
            try
            {
                Encabezados_ContEspecial encabezados_ContEspecial = encContEspecial.Encabezados_ContEspecialGet();
                // The action must run before the save so that the Id reset or State mark becomes
                // part of what Common persists.
                action(encabezados_ContEspecial);
                // Common's boolean result is returned unchanged.
                return new Common().Encabezados_ContEspecialSaveChanges(encabezados_ContEspecial);
            }
            catch (Exception e)
            {
                Mensajes.ErrorExcepcion(e.CrearExcepcion());
                return false;
            }
        }

        public bool Encabezados_ContEspecialSaveChanges_CREATE(Encabezados_ContEspecial_NoRef encContEsp)
        {
            try
            {
                return SaveEncabezadosContEspecial(encContEsp, (encabezados_ContEspecial) =>
                {
                    // Clears any Id sent by the client, setting it to its type's default value
                    // before the create is saved.
                    encabezados_ContEspecial.Id = default;
                });
            }
            catch (Exception e)
            {
                Mensajes.ErrorExcepcion("Error Interno en [Get // " + ObtenerNameSpaceMetodoActual() + "].", e.CrearExcepcion());
                return false;
            }
        }

        public bool Encabezados_ContEspecialSaveChanges_UPDATE(Encabezados_ContEspecial_NoRef encContEsp)
        {
            try
            {
                return SaveEncabezadosContEspecial(encContEsp, ce =>
                {
                    // The only change made for an update is setting State to
                    // EstadosRegistros.No_ModificadoModificado. All other values come from the
                    // converted transfer object.
                    ce.State = EstadosRegistros.No_ModificadoModificado;
                });
            }
            catch (Exception e)
            {
                Mensajes.ErrorExcepcion("Error Interno en [Get // " + ObtenerNameSpaceMetodoActual() + "].", e.CrearExcepcion());
                return false;
            }
        }

        public bool Encabezados_ContEspecialSaveChanges_DELETE(Encabezados_ContEspecial_NoRef encContEsp)
        {
            try
            {
                return SaveEncabezadosContEspecial(encContEsp, ce =>
                {
                    // A delete still converts the full transfer object, then sets State to
                    // EstadosRegistros.EliminadoEliminado before the save.
                    ce.State = EstadosRegistros.EliminadoEliminado;
                });
            }
            catch (Exception e)
            {
                Mensajes.ErrorExcepcion("Error Interno en [Get // " + ObtenerNameSpaceMetodoActual() + "].", e.CrearExcepcion());
                return false;
            }
        }

        public List<DataAccess.GenerarRetenciones_Result_NoRef> GenerarRetenciones(int idEncab)
        {
            try
            {
                Common com = new Common();
                // ToList runs the conversion inside the try block, so a conversion failure is
                // caught here and returns null. This differs from the lazy Get methods above.
                return com.GenerarRetenciones(idEncab).Select(cc => cc.GenerarRetenciones_ResultGet_NoRef()).ToList();
            }
            catch (Exception e)
            {
                Mensajes.ErrorExcepcion("Error Interno en [Get // " + ObtenerNameSpaceMetodoActual() + "].", e.CrearExcepcion());
                return null;
            }
        }

        // Batch counterpart of SaveEncabezadosContEspecial: every item gets a new entity filled by
        // the transfer object, marked by the action, and the whole list is saved in a single
        // Common call. An empty input list still reaches Common as an empty list.
        private bool SaveEncabezadosContBatch(List<Encabezados_Cont_NoRef> encCont, Action<DataAccess.Encabezados_Cont> action)
        {
            try
            {
                Common com = new Common();
                List<Encabezados_Cont> encabezados_Cont = new List<Encabezados_Cont>();

                foreach (Encabezados_Cont_NoRef ec in encCont)
                {
                    Encabezados_Cont enc = new Encabezados_Cont();
                    // The entity starts empty and is filled by the transfer object's
                    // Encabezados_ContSet. The result therefore depends only on what that method
                    // copies.
                    ec.Encabezados_ContSet(enc);
                    encabezados_Cont.Add(enc);
                    // The action runs after Add, but the list holds the same reference, so the
                    // change is still reflected in what gets saved.
                    action(enc);
                }

                // Common's boolean result is passed through as-is; the if/else adds no other
                // behavior.
                if (com.Encabezados_ContVariosSaveChanges(encabezados_Cont))
                {
                    return true;
                }
                else
                {
                    return false;
                }

            }
            catch (Exception e)
            {
                Mensajes.ErrorExcepcion(e.CrearExcepcion());
                return false;
            }
        }

        public bool Encabezados_ContVariosSaveChanges_CREATE(List<Encabezados_Cont_NoRef> enc)
        {
            try
            {
                return SaveEncabezadosContBatch(enc, (encabezados_Cont) =>
                {
                    // For every header in the batch, any client-supplied Id is reset to its
                    // default value before the save.
                    encabezados_Cont.Id = default;
                });
            }
            catch (Exception e)
            {
                Mensajes.ErrorExcepcion("Error Interno en [Get // " + ObtenerNameSpaceMetodoActual() + "].", e.CrearExcepcion());
                return false;
            }
        }

        public bool Encabezados_ContVariosSaveChanges_UPDATE(List<Encabezados_Cont_NoRef> enc)
        {
            try
            {
                return SaveEncabezadosContBatch(enc, (encabezados_Cont) =>
                {
                    // Each header in the batch is marked with the modified State value.
                    encabezados_Cont.State = EstadosRegistros.No_ModificadoModificado;
                });
            }
            catch (Exception e)
            {
                Mensajes.ErrorExcepcion("Error Interno en [Get // " + ObtenerNameSpaceMetodoActual() + "].", e.CrearExcepcion());
                return false;
            }
        }

        public bool Encabezados_ContVariosSaveChanges_DELETE(List<Encabezados_Cont_NoRef> enc)
        {
            try
            {
                return SaveEncabezadosContBatch(enc, (encabezados_Cont) =>
                {
                    // Each header in the batch is marked with the deleted State value; nothing is
                    // removed from the list here.
                    encabezados_Cont.State = EstadosRegistros.EliminadoEliminado;
                });
            }
            catch (Exception e)
            {
                Mensajes.ErrorExcepcion("Error Interno en [Get // " + ObtenerNameSpaceMetodoActual() + "].", e.CrearExcepcion());
                return false;
            }
        }

        /// <summary>
        /// Copiar el extracto que se cruzó con idEncab a las tablas contables  Encabezados_cont
        /// </summary>
        /// <param name="idencab">Encabezado para sacar el extracto.</param>
        public List<GetEstadoCuenta_Result_NoRef> EncabezadosCont_CopiarEstadoCuenta(int idencab)
        {
            try
            {
                Common com = new Common();
                // Results from Common are converted to GetEstadoCuenta_Result_NoRef inside the try
                // block because of ToList. Any failure, including one during conversion, returns
                // null.
                return com.EncabezadosCont_CopiarEstadoCuenta(idencab).Select(cc => cc.GetEstadoCuenta_ResultGet_NoRef()).ToList();
            }
            catch (Exception e)
            {
                Mensajes.ErrorExcepcion("Error Interno en [Get // " + ObtenerNameSpaceMetodoActual() + "].", e.CrearExcepcion());
                return null;
            }
        }
    }
}
