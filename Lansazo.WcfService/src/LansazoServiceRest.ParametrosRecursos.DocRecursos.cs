using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.Utilidades;
using Lansazo.General;
using System.Data.Entity;

using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest : ILansazoServiceRest, IZSR_Bodegas, IZSR_Unidades, IZSR_Empresas, IZSR_UnidadesTipos, IZSR_Lotes, IZSR_Clientes, IZSR_Productos, IZSR_ClientesZona1, IZSR_ClientsZona2, IZSR_ClientsZona3, IZSR_InventariosListas, IZSR_ClientesAgrup1, IZSR_ClientesAgrup2, IZSR_ClientesAgrup3, IZSR_Servicios, IZSR_InventariosAgrup1, IZSR_InventariosAgrup2, IZSR_EmpresasActividades, IZSR_Sucursales, IZSR_CentrosDeCostos, IZSR_Ciudades, IZSR_Cuentas, IZSR_ClientesTiposDirecciones, IZSR_Usuarios, IZSR_PermisosInterfacesUsuarios, IZSR_Parametros, IZSR_Prefijos, IZSR_Monedas, IZSR_FormasDePago, IZSR_Encabezados, IZSR_Documentos, IZSR_ListasDePrecio, IZSR_EncabezadosMov, IZSR_EncabezadosCont, IZSR_InventariosExistencias, IZSR_Inventarios, IZSR_Generales, IZSR_MediosMagneticos, IZSR_Paises, IZSR_VCrucesTodosDocs, IZSR_PlantillasDocumentos, IZSR_Automotores, IZSR_GestionBaseDeDatos, IZSR_Utilidades, IZSR_Prospectos, IZSR_ParametrosRecursos, IZSR_Menu, IZSR_Nomina, IZSR_Auditorias, IZSR_ImportarDatos, IZSR_Chat, IZSR_Email, IZSR_RIPS, IZSR_Contabilizaciones, IZSR_Correos, IZSR_Financiar, IZSR_ClasifImpto, IZSR_Balanzas, IZSR_Inventarios_Balanzas, IZSR_PropiedadHorizonta, IZSR_EncabezadosMesas, IZSR_Impuestos, IZSR_ConciliacionBancaria, IZSR_Tareas, IZSR_Treeview, IZSR_InterfacesLlaves, IZSR_AlertasPermisosUsuarios, IZSR_CalendariosImpuestos, IZSR_CalendariosFestivos, IZSR_Departamentos, IZSR_EmpresasResolucionFacturacion, IZSR_HistoriaClinica, IZSR_CostoPromedio, IZSR_CodigosImpresora, IZSR_Tickets, IZSR_IFRS, IZSR_ActivosFijos, IZSR_Produccion, IZSR_ProduccionAgrup1, IZSR_ProduccionAgrup2, IZSR_CierreYAperturaArqueoCaja, IZSR_InventarioColoresYTallas, IZSR_Synchronization, IZSR_InterfazPOS, IZSR_FacturacionElectronica, IZSR_CodigoDeBarras, IZSR_MaximosYMinimos, IZSR_ClientesPuntos, IZSR_PreciosPersonalizados, IZSR_Web, IZSR_InteligenciaArtificial, IZSR_DocElectronicos
    {
         #region ParametrosRecursos

        /// <summary>
        /// Devuelve un listado con los datos de la tabla recursos de la base de datos Sistema, en el json devuelto se usa el siguiente objeto: 
        /// "[{"Id":1,"Nom":"No","Dsc":"Archivos No se adjunta archivo","TrmAncho":0.00000,"TrmAlto":0.00000}]"
        /// </summary>
        /// <param name="ids">Ids usados paraa filtrar los archivos a devolver, separados por “t”, si se envía vacío se devuelven todos</param>
        /// <returns>Retorna un IEnumerable de la clase Parametros_Recursos con todos los datos de la consulta</returns>
        public IEnumerable<Parametros_Recursos_NoRef> ParametrosRecursosDisenadorGet(string ids)
        {
            try
            {
                // A connection object is taken for each call and is not kept between calls, so
                // nothing from one request is cached for the next.
                Common db = XmlSistemaDefaultEmpresa.ConexionBDprincipal();
                // The ids arrive as one string with the letter "t" as separator, so "3t7t12"
                // becomes the array {3, 7, 12}. A null or empty string gives a null array, which
                // is how the request for every resource is passed on. Any piece that is not a
                // whole number, including the empty piece left by a leading, trailing or doubled
                // "t" as in "3tt7", makes int.Parse throw, and the caller then gets null rather
                // than a partial list.
                int[] idsArray = ids.IsNullOrEmpty() ? null : ids.Split('t').Select(int.Parse).ToArray();
                // The projection to Parametros_Recursos_NoRef is a deferred LINQ Select. The
                // mapping lambda runs only when the caller enumerates the result, which happens
                // after this method has returned and outside this try block. The id, name and
                // description are this version's IdRecurso, NomRecurso and Descripcion (the
                // answer's Id, Nom and Dsc); the two sizes are copied under the same names.
                return db.ParametrosRecursosDisenadorGet(idsArray).Select(x => new Parametros_Recursos_NoRef
                {
                    IdRecurso = x.IdRecurso,
                    NomRecurso = x.NomRecurso,
                    Descripcion = x.Descripcion,
                    TrmAncho = x.TrmAncho,
                    TrmAlto = x.TrmAlto
                });
            }
            catch (Exception ex)
            {
                // Every failure, whether from parsing the ids or from the query, is logged and
                // reported as null. Callers must therefore treat null as an error and not as an
                // empty list.
                LogSystem.AddLogDAL("LansazoServiceRest.ParametrosRecursosDisenadorGet", GetInnerException(ex), " ParametrosRecursosDisenadorGet", ex.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// Devuelve un listado con los datos de la tabla ParametrosRecursos de la base de datos Sistema, del id enviado
        /// </summary>
        /// <param name="idValor">Id de a donde pertenece el valor en la tabla Parametros_Recursos en cadena</param>
        /// <param name="idInterfaz">Interfaz a donde pertenece el valor en la tabla Parametros_Recursos, del enum EnumsGeneral.CodigosInterfaces</param>
        /// <param name="idvalorcad">Id de a donde pertenece el valor en la tabla Parametros_Recursos en cadena</param>
        /// <returns>Retorna un IEnumerable de la clase Parametros_RecursosUI</returns>
        public IEnumerable<Parametros_RecursosUI> TablaRecursosGet(string idValor, int idInterfaz, string idvalorcad="")
        {
            try
            {
                Common db = XmlSistemaDefaultEmpresa.ConexionBDprincipal();
                // The query result is returned as it comes. idvalorcad defaults to an empty
                // string, so callers that pass only idValor and idInterfaz still reach the same
                // stored procedure with all three arguments.
                return db.TablaRecursosGet(idValor, idInterfaz, idvalorcad);
            }
            catch (Exception ex)
            {
                // As above, a failure is reported as null and not as an empty sequence.
                LogSystem.AddLogDAL("LansazoServiceRest.TablaRecursosGet", GetInnerException(ex), " TablaRecursosGet", ex.StackTrace);
                return null;
            }
        }
        #endregion

        #region Nomina_Contratos_DocRecursos

        // This is the shared create, edit and delete path for Nomina_Contratos_DocRecursos. The
        // public methods differ only in the state they mark on the entity.
        private bool ApplyNominaContratosDocRecursos(Nomina_Contratos_DocRecursos_NoRef para, Action<Nomina_Contratos_DocRecursos> crud)
        {
            try
            {
                // A fresh entity is built on every call, so the row is identified only by the key
                // values carried in para.
                Nomina_Contratos_DocRecursos ent = new Nomina_Contratos_DocRecursos();
                // The values are copied into the entity before the state is marked, so the mark
                // applies to the filled entity. A delete or update must therefore carry the key of
                // the existing row in para.
                XmlContextDml<Nomina_Contratos_DocRecursos_NoRef, Nomina_Contratos_DocRecursos>.Save(para, ent);
                // The crud action sets the entity's change state to added, modified or deleted. It
                // must run after the copy and before the save.
                crud(ent);
                // The outcome of SaveChange is returned to the caller unchanged.
                return XmlSistemaDefaultEmpresa.ConexionBDprincipal().SaveChange(ent, false);
            }
            catch (Exception ex)
            {
                // Errors are caught here and logged only as ex.ToString(), without the method
                // name. The public method's own catch therefore sees only failures that this
                // method does not catch, and callers simply receive false.
                LogSystem.AddLogDAL(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Crea una imagen en la pestaña de ParametrosRecursos del modulo de nómina en una base de datos.
        /// </summary>
        /// <param name="para">Entidad de Nomina_Contratos_DocRecursos.</param>
        /// <returns>Retorna un booleano con el estado de la consulta.</returns>
        public bool ContratosParametrosRecursosSaveChanges_CREATE(Nomina_Contratos_DocRecursos_NoRef para)
        {
            try
            {
                // The entity is marked as added, so the save inserts a new row.
                return ApplyNominaContratosDocRecursos(para, _para => _para.MarkAsAdded());
            }
            catch (Exception ex)
            {
                LogSystem.AddLogDAL("LansazoServiceRest.ContratosParametrosRecursosSaveChanges_CREATE", GetInnerException(ex), " ContratosParametrosRecursosSaveChanges_CREATE", ex.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// Edita una imagen en la pestaña de ParametrosRecursos del modulo de nómina en una base de datos.
        /// </summary>
        /// <param name="para">Entidad de Nomina_Contratos_DocRecursos.</param>
        /// <returns>Retorna un booleano con el estado de la consulta.</returns>
        public bool ContratosParametrosRecursosSaveChanges_UPDATE(Nomina_Contratos_DocRecursos_NoRef para)
        {
            try
            {
                // The entity is marked as modified, so the save updates the row matched by the key
                // in para.
                return ApplyNominaContratosDocRecursos(para, _para => _para.MarkAsModified());
            }
            catch (Exception ex)
            {
                LogSystem.AddLogDAL("LansazoServiceRest.ContratosParametrosRecursosSaveChanges_UPDATE", GetInnerException(ex), " ContratosParametrosRecursosSaveChanges_UPDATE", ex.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// Elimina una imagen en la pestaña de ParametrosRecursos del modulo de nómina en una base de datos.
        /// </summary>
        /// <param name="para">Entidad de Nomina_Contratos_DocRecursos.</param>
        /// <returns>Retorna un booleano con el estado de la consulta.</returns>
        public bool ContratosParametrosRecursosSaveChanges_DELETE(Nomina_Contratos_DocRecursos_NoRef para)
        {
            try
            {
                // The entity is marked as deleted, so the save removes the row matched by the key
                // in para.
                return ApplyNominaContratosDocRecursos(para, _para => _para.MarkAsDeleted());
            }
            catch (Exception ex)
            {
                LogSystem.AddLogDAL("LansazoServiceRest.ContratosParametrosRecursosSaveChanges_DELETE", GetInnerException(ex), " ContratosParametrosRecursosSaveChanges_DELETE", ex.StackTrace);
                return false;
            }
        }
        #endregion


        #region Clientes_DocRecursos

        // This is the shared path for Clientes_DocRecursos. It follows the same order as the
        // payroll version: copy the values, mark the state, then save.
        private bool ApplyClientesDocRecursos(Clientes_DocRecursos_NoRef para, Action<Clientes_DocRecursos> crud)
        {
            try
            {
                Clientes_DocRecursos ent = new Clientes_DocRecursos();
                // The values must be copied before the crud action marks the state.
                XmlContextDml<Clientes_DocRecursos_NoRef, Clientes_DocRecursos>.Save(para, ent);
                crud(ent);
                return XmlSistemaDefaultEmpresa.ConexionBDprincipal().SaveChange(ent, false);
            }
            catch (Exception ex)
            {
                // Failures are logged as ex.ToString() and reported as false, so the outer catch
                // of each public method is reached only for errors raised outside this try.
                LogSystem.AddLogDAL(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Crea una imagen en la pestaña de ParametrosRecursos del modulo cliente proveedor en una base de datos.
        /// </summary>
        /// <param name="para">Es una entidad de Clientes_DocRecursos_NoRef.</param>
        /// <returns>Retorna un booleano con el estado de la consulta.</returns>
        public bool ClientesParametrosRecursosSaveChanges_CREATE(Clientes_DocRecursos_NoRef para)
        {
            try
            {
                // The entity is marked as added, so the save inserts a new row.
                return ApplyClientesDocRecursos(para, _para => _para.MarkAsAdded());
            }
            catch (Exception ex)
            {
                LogSystem.AddLogDAL("LansazoServiceRest.ClientesParametrosRecursosSaveChanges_CREATE", GetInnerException(ex), " ClientesParametrosRecursosSaveChanges_CREATE", ex.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// Actualiza una imagen en la pestaña de ParametrosRecursos del modulo cliente proveedor en una base de datos.
        /// </summary>
        /// <param name="para">Es una entidad de Clientes_DocRecursos_NoRef.</param>
        /// <returns>Retorna un booleano con el estado de la consulta.</returns>
        public bool ClientesParametrosRecursosSaveChanges_UPDATE(Clientes_DocRecursos_NoRef para)
        {
            try
            {
                // The entity is marked as modified; the key in para must match the existing row.
                return ApplyClientesDocRecursos(para, _para => _para.MarkAsModified());
            }
            catch (Exception ex)
            {
                LogSystem.AddLogDAL("LansazoServiceRest.ClientesParametrosRecursosSaveChanges_UPDATE", GetInnerException(ex), " ClientesParametrosRecursosSaveChanges_UPDATE", ex.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// Elimina una imagen en la pestaña de ParametrosRecursos del modulo cliente proveedor en una base de datos.
        /// </summary>
        /// <param name="para">Es una entidad de Clientes_DocRecursos_NoRef.</param>
        /// <returns>Retorna un booleano con el estado de la consulta.</returns>
        public bool ClientesParametrosRecursosSaveChanges_DELETE(Clientes_DocRecursos_NoRef para)
        {
            try
            {
                // The entity is marked as deleted; the key in para must match the existing row.
                return ApplyClientesDocRecursos(para, _para => _para.MarkAsDeleted());
            }
            catch (Exception ex)
            {
                LogSystem.AddLogDAL("LansazoServiceRest.ClientesParametrosRecursosSaveChanges_DELETE", GetInnerException(ex), " ClientesParametrosRecursosSaveChanges_DELETE", ex.StackTrace);
                return false;
            }
        }
        #endregion

        #region Clientes_Prospectos_DocRecursos2

        // This is the shared path for Clientes_Prospectos_DocRecursos2, with the same copy, mark
        // and save order as the other DocRecursos helpers.
        private bool ApplyClientesProspectosDocRecursos2(Clientes_Prospectos_DocRecursos2_NoRef para, Action<Clientes_Prospectos_DocRecursos2> crud)
        {
            try
            {
                Clientes_Prospectos_DocRecursos2 ent = new Clientes_Prospectos_DocRecursos2();
                // The values must be copied before the crud action marks the state.
                XmlContextDml<Clientes_Prospectos_DocRecursos2_NoRef, Clientes_Prospectos_DocRecursos2>.Save(para, ent);
                crud(ent);
                return XmlSistemaDefaultEmpresa.ConexionBDprincipal().SaveChange(ent, false);
            }
            catch (Exception ex)
            {
                // Failures are logged as ex.ToString() and reported as false.
                LogSystem.AddLogDAL(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Crea una imagen en la pestaña de ParametrosRecursos2 del modulo cliente proveedor en una base de datos.
        /// </summary>
        /// <param name="para">Es una entidad de Clientes_Prospectos_DocRecursos2.</param>
        /// <returns>Retorna un booleano con el estado de la consulta.</returns>
        public bool ClientesParametrosRecursos2SaveChanges_CREATE(Clientes_Prospectos_DocRecursos2_NoRef para)
        {
            try
            {
                // The entity is marked as added, so the save inserts a new row.
                return ApplyClientesProspectosDocRecursos2(para, _para => _para.MarkAsAdded());
            }
            catch (Exception ex)
            {
                LogSystem.AddLogDAL("LansazoServiceRest.ClientesParametrosRecursos2SaveChanges_CREATE", GetInnerException(ex), " ClientesParametrosRecursos2SaveChanges_CREATE", ex.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// Actualiza una imagen en la pestaña de ParametrosRecursos2 del modulo cliente proveedor en una base de datos.
        /// </summary>
        /// <param name="para">Es una entidad de Clientes_Prospectos_DocRecursos2.</param>
        /// <returns>Retorna un booleano con el estado de la consulta.</returns>
        public bool ClientesParametrosRecursos2SaveChanges_UPDATE(Clientes_Prospectos_DocRecursos2_NoRef para)
        {
            try
            {
                // The entity is marked as modified; the key in para must match the existing row.
                return ApplyClientesProspectosDocRecursos2(para, _para => _para.MarkAsModified());
            }
            catch (Exception ex)
            {
                LogSystem.AddLogDAL("LansazoServiceRest.ClientesParametrosRecursos2SaveChanges_UPDATE", GetInnerException(ex), " ClientesParametrosRecursos2SaveChanges_UPDATE", ex.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// Elimina una imagen en la pestaña de ParametrosRecursos2 del modulo cliente proveedor en una base de datos.
        /// </summary>
        /// <param name="para">Es una entidad de Clientes_Prospectos_DocRecursos2.</param>
        /// <returns>Retorna un booleano con el estado de la consulta.</returns>
        public bool ClientesParametrosRecursos2SaveChanges_DELETE(Clientes_Prospectos_DocRecursos2_NoRef para)
        {
            try
            {
                // The entity is marked as deleted; the key in para must match the existing row.
                return ApplyClientesProspectosDocRecursos2(para, _para => _para.MarkAsDeleted());
            }
            catch (Exception ex)
            {
                LogSystem.AddLogDAL("LansazoServiceRest.ClientesParametrosRecursos2SaveChanges_DELETE", GetInnerException(ex), " ClientesParametrosRecursos2SaveChanges_DELETE", ex.StackTrace);
                return false;
            }
        }
        #endregion

        #region Inventarios_DocRecursos

        // This is the shared path for Inventarios_DocRecursos, with the same copy, mark and save
        // order.
        private bool ApplyInventariosDocRecursos(Inventarios_DocRecursos_NoRef para, Action<Inventarios_DocRecursos> crud)
        {
            try
            {
                Inventarios_DocRecursos ent = new Inventarios_DocRecursos();
                // The values must be copied before the crud action marks the state.
                XmlContextDml<Inventarios_DocRecursos_NoRef, Inventarios_DocRecursos>.Save(para, ent);
                crud(ent);
                return XmlSistemaDefaultEmpresa.ConexionBDprincipal().SaveChange(ent, false);
            }
            catch (Exception ex)
            {
                // Failures are logged as ex.ToString() and reported as false.
                LogSystem.AddLogDAL(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Crea una imagen en la pestaña de ParametrosRecursos del modulo de inventarios en una base de datos.
        /// </summary>
        /// <param name="para">Entidad de Inventarios_DocRecursos.</param>
        /// <returns>Retorna un booleano con el estado de la consulta.</returns>
        public bool InventariosParametrosRecursosSaveChanges_CREATE(Inventarios_DocRecursos_NoRef para)
        {
            try
            {
                // The entity is marked as added, so the save inserts a new row.
                return ApplyInventariosDocRecursos(para, _para => _para.MarkAsAdded());
            }
            catch (Exception ex)
            {
                LogSystem.AddLogDAL("LansazoServiceRest.InventariosParametrosRecursosSaveChanges_CREATE", GetInnerException(ex), " InventariosParametrosRecursosSaveChanges_CREATE", ex.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// Edita una imagen en la pestaña de ParametrosRecursos del modulo de inventarios en una base de datos.
        /// </summary>
        /// <param name="para">Entidad de Inventarios_DocRecursos.</param>
        /// <returns>Retorna un booleano con el estado de la consulta.</returns>
        public bool InventariosParametrosRecursosSaveChanges_UPDATE(Inventarios_DocRecursos_NoRef para)
        {
            try
            {
                // The entity is marked as modified; the key in para must match the existing row.
                return ApplyInventariosDocRecursos(para, _para => _para.MarkAsModified());
            }
            catch (Exception ex)
            {
                LogSystem.AddLogDAL("LansazoServiceRest.InventariosParametrosRecursosSaveChanges_UPDATE", GetInnerException(ex), " InventariosParametrosRecursosSaveChanges_UPDATE", ex.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// Elimina una imagen en la pestaña de ParametrosRecursos del modulo de inventarios en una base de datos.
        /// </summary>
        /// <param name="para">Entidad de Inventarios_DocRecursos.</param>
        /// <returns>Retorna un booleano con el estado de la consulta.</returns>
        public bool InventariosParametrosRecursosSaveChanges_DELETE(Inventarios_DocRecursos_NoRef para)
        {
            try
            {
                // The entity is marked as deleted; the key in para must match the existing row.
                return ApplyInventariosDocRecursos(para, _para => _para.MarkAsDeleted());
            }
            catch (Exception ex)
            {
                LogSystem.AddLogDAL("LansazoServiceRest.InventariosParametrosRecursosSaveChanges_DELETE", GetInnerException(ex), " InventariosParametrosRecursosSaveChanges_DELETE", ex.StackTrace);
                return false;
            }
        }
        #endregion

        #region Empresas_DocRecursos

        // This is the shared path for Empresas_DocRecursos, with the same copy, mark and save
        // order.
        private bool ApplyEmpresasDocRecursos(Empresas_DocRecursos_NoRef para, Action<Empresas_DocRecursos> crud)
        {
            try
            {
                Empresas_DocRecursos ent = new Empresas_DocRecursos();
                // The values must be copied before the crud action marks the state.
                XmlContextDml<Empresas_DocRecursos_NoRef, Empresas_DocRecursos>.Save(para, ent);
                crud(ent);
                return XmlSistemaDefaultEmpresa.ConexionBDprincipal().SaveChange(ent, false);
            }
            catch (Exception ex)
            {
                // Failures are logged as ex.ToString() and reported as false.
                LogSystem.AddLogDAL(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Crea una imagen en la pestaña de ParametrosRecursos de no usuarios sino empresas en
        /// interfaz configuración de empresas en una base de datos.
        /// </summary>
        /// <param name="para">Entidad de Empresas_DocRecursos.</param>
        /// <returns>Retorna un booleano con el estado de la consulta.</returns>
        public bool EmpresasParametrosRecursosSaveChanges_CREATE(Empresas_DocRecursos_NoRef para)
        {
            try
            {
                // The entity is marked as added, so the save inserts a new row.
                return ApplyEmpresasDocRecursos(para, _para => _para.MarkAsAdded());
            }
            catch (Exception ex)
            {
                LogSystem.AddLogDAL("LansazoServiceRest.EmpresasParametrosRecursosSaveChanges_CREATE", GetInnerException(ex), " EmpresasParametrosRecursosSaveChanges_CREATE", ex.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// Edita una imagen en la pestaña de ParametrosRecursos de no usuarios sino empresas en
        /// interfaz configuración de empresas en una base de datos.
        /// </summary>
        /// <param name="para">Entidad de Empresas_DocRecursos.</param>
        /// <returns>Retorna un booleano con el estado de la consulta.</returns>
        public bool EmpresasParametrosRecursosSaveChanges_UPDATE(Empresas_DocRecursos_NoRef para)
        {
            try
            {
                // The entity is marked as modified; the key in para must match the existing row.
                return ApplyEmpresasDocRecursos(para, _para => _para.MarkAsModified());
            }
            catch (Exception ex)
            {
                LogSystem.AddLogDAL("LansazoServiceRest.EmpresasParametrosRecursosSaveChanges_UPDATE", GetInnerException(ex), " EmpresasParametrosRecursosSaveChanges_UPDATE", ex.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// Elimina una imagen en la pestaña de ParametrosRecursos de no usuarios sino empresas en
        /// interfaz configuración de empresas en una base de datos.
        /// </summary>
        /// <param name="para">Entidad de Empresas_DocRecursos.</param>
        /// <returns>Retorna un booleano con el estado de la consulta.</returns>
        public bool EmpresasParametrosRecursosSaveChanges_DELETE(Empresas_DocRecursos_NoRef para)
        {
            try
            {
                // The entity is marked as deleted; the key in para must match the existing row.
                return ApplyEmpresasDocRecursos(para, _para => _para.MarkAsDeleted());
            }
            catch (Exception ex)
            {
                LogSystem.AddLogDAL("LansazoServiceRest.EmpresasParametrosRecursosSaveChanges_DELETE", GetInnerException(ex), " EmpresasParametrosRecursosSaveChanges_DELETE", ex.StackTrace);
                return false;
            }
        }
        #endregion

        #region Reparacion_Automotores_DocRecursos

        // This is the shared path for Reparacion_Automotores_DocRecursos, with the same copy, mark
        // and save order. Only create and edit call it here.
        private bool ApplyReparacionAutomotoresDocRecursos(Reparacion_Automotores_DocRecursos_NoRef para, Action<Reparacion_Automotores_DocRecursos> crud)
        {
            try
            {
                Reparacion_Automotores_DocRecursos ent = new Reparacion_Automotores_DocRecursos();
                // The values must be copied before the crud action marks the state.
                XmlContextDml<Reparacion_Automotores_DocRecursos_NoRef, Reparacion_Automotores_DocRecursos>.Save(para, ent);
                crud(ent);
                return XmlSistemaDefaultEmpresa.ConexionBDprincipal().SaveChange(ent, false);
            }
            catch (Exception ex)
            {
                // Failures are logged as ex.ToString() and reported as false.
                LogSystem.AddLogDAL(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Crea una imagen en la pestaña de ParametrosRecursos del modulo Reparacion_Automotores en una base de datos.
        /// </summary>
        /// <param name="para">Entidad de Reparacion_Automotores_DocRecursos.</param>
        /// <returns>Retorna un booleano con el estado de la consulta.</returns>
        public bool Reparacion_AutomotoresParametrosRecursosSaveChanges_CREATE(Reparacion_Automotores_DocRecursos_NoRef para)
        {
            try
            {
                // The entity is marked as added, so the save inserts a new row.
                return ApplyReparacionAutomotoresDocRecursos(para, _para => _para.MarkAsAdded());
            }
            catch (Exception ex)
            {
                LogSystem.AddLogDAL("LansazoServiceRest.Reparacion_AutomotoresParametrosRecursosSaveChanges_CREATE", GetInnerException(ex), " Reparacion_AutomotoresParametrosRecursosSaveChanges_CREATE", ex.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// Edita una imagen en la pestaña de ParametrosRecursos del modulo Reparacion_Automotores en una base de datos.
        /// </summary>
        /// <param name="para">Entidad de Reparacion_Automotores_DocRecursos.</param>
        /// <returns>Retorna un booleano con el estado de la consulta.</returns>
        public bool Reparacion_AutomotoresParametrosRecursosSaveChanges_UPDATE(Reparacion_Automotores_DocRecursos_NoRef para)
        {
            try
            {
                // The entity is marked as modified; the key in para must match the existing row.
                return ApplyReparacionAutomotoresDocRecursos(para, _para => _para.MarkAsModified());
            }
            catch (Exception ex)
            {
                LogSystem.AddLogDAL("LansazoServiceRest.Reparacion_AutomotoresParametrosRecursosSaveChanges_UPDATE", GetInnerException(ex), " Reparacion_AutomotoresParametrosRecursosSaveChanges_UPDATE", ex.StackTrace);
                return false;
            }
        }
        #endregion
    }
}
