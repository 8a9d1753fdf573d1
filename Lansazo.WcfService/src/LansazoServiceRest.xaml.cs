/*
 * Turns detached records of the _NoRef types into tracked entities for saving, as part of a
 * service class that implements a long list of interfaces. The Clientes and Encabezados_Mov
 * overloads pass ObtenerDatos the record, a factory lambda and the caller's ObjectContext, and
 * return its result. The Inventarios overload passes a factory and the pInsertar and pTransaccion
 * flags to GuardarChild instead. Each factory builds a new entity, copies the record's properties
 * into it, marks it as added and returns it. The Nomina and Documentos regions hold no code.
 */
using System;
using System.Data.Entity.Core.Objects;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest : ILansazoServiceRest, IZSR_Bodegas, IZSR_Unidades, IZSR_Empresas, IZSR_UnidadesTipos, IZSR_Lotes,
        IZSR_Clientes, IZSR_Productos, IZSR_ClientesZona1, IZSR_ClientsZona2, IZSR_ClientsZona3, IZSR_InventariosListas, IZSR_ClientesAgrup1,
        IZSR_ClientesAgrup2,IZSR_ClientesAgrup3, IZSR_Servicios, IZSR_InventariosAgrup1, IZSR_InventariosAgrup2, IZSR_EmpresasActividades,
        IZSR_Sucursales,IZSR_CentrosDeCostos, IZSR_Ciudades, IZSR_Cuentas, IZSR_ClientesTiposDirecciones, IZSR_Usuarios, IZSR_PermisosInterfacesUsuarios,
        IZSR_Parametros, IZSR_Prefijos, IZSR_Monedas, IZSR_FormasDePago, IZSR_Encabezados, IZSR_Documentos, IZSR_ListasDePrecio, IZSR_EncabezadosMov,
        IZSR_EncabezadosCont, IZSR_InventariosExistencias, IZSR_Inventarios, IZSR_Generales, IZSR_MediosMagneticos, IZSR_Paises, IZSR_VCrucesTodosDocs,
        IZSR_PlantillasDocumentos, IZSR_Automotores, IZSR_GestionBaseDeDatos, IZSR_Utilidades, IZSR_Prospectos, IZSR_ParametrosRecursos, IZSR_Menu, IZSR_Nomina,
        IZSR_Auditorias, IZSR_ImportarDatos, IZSR_Chat, IZSR_Email, IZSR_RIPS, IZSR_Contabilizaciones, IZSR_Correos, IZSR_Financiar, IZSR_ClasifImpto,
        IZSR_Balanzas, IZSR_Inventarios_Balanzas, IZSR_PropiedadHorizonta, IZSR_EncabezadosMesas, IZSR_Impuestos, IZSR_ConciliacionBancaria, IZSR_Tareas,
        IZSR_Treeview, IZSR_InterfacesLlaves, IZSR_AlertasPermisosUsuarios, IZSR_CalendariosImpuestos, IZSR_CalendariosFestivos, IZSR_Departamentos,
        IZSR_EmpresasResolucionFacturacion, IZSR_HistoriaClinica, IZSR_CostoPromedio, IZSR_CodigosImpresora, IZSR_Tickets, IZSR_IFRS, IZSR_ActivosFijos,
        IZSR_Produccion, IZSR_ProduccionAgrup1, IZSR_ProduccionAgrup2, IZSR_CierreYAperturaArqueoCaja, IZSR_InventarioColoresYTallas, IZSR_Synchronization,
        IZSR_InterfazPOS, IZSR_FacturacionElectronica, IZSR_CodigoDeBarras, IZSR_MaximosYMinimos, IZSR_ClientesPuntos,IZSR_PreciosPersonalizados,
        IZSR_Web, IZSR_InteligenciaArtificial, IZSR_DocElectronicos

    {
        #region Nomina

        #region Nomina_Comisiones_Configuracion

        #endregion Nomina_Comisiones_Configuracion

        #region Nomina_Notas

        #endregion Nomina_Notas

        #region VNomina_NE_Encabezados

        #endregion VNomina_NE_Encabezados

        #endregion Nomina

        #region BasicGuardar

        // Same conversion as Guardar(Encabezados_Mov_NoRef), but pContext is handed to
        // ObtenerDatos so the new entity is read and marked in the caller's context rather than in
        // one chosen by ObtenerDatos.
        public Encabezados_Mov Guardar(Encabezados_Mov_NoRef registro, ObjectContext pContext)
        {
            // ObtenerDatos gets the record, the factory and pContext together, so whether and when
            // the lambda runs is up to ObtenerDatos, not this method.
            Encabezados_Mov datos = ObtenerDatos<Encabezados_Mov, Encabezados_Mov_NoRef>(registro,
                      new Func<Encabezados_Mov_NoRef, Encabezados_Mov>(Datos =>
                      {
                          // A new instance is built on every call to the factory, so no entity is
                          // shared between two saves.
                          var nuevo = new Encabezados_Mov();
                          // The copy comes before MarkAsAdded, so the entity passed to the tracker
                          // already holds the record's values.
                          CopiarPropiedades(Datos, nuevo);
                          MarkObjectTracker.MarkAsAdded(nuevo);
                          // The lambda returns its entity to ObtenerDatos, not to the caller of
                          // Guardar.
                          return nuevo;
                      }), pContext);
            // The caller gets whatever ObtenerDatos returned; the lambda's entity reaches it only
            // by way of that call.
            return datos;
        }

        /// <summary>
        /// Marcado como agregado en la respectiva base de datos el encabezado "Clientes".
        /// </summary>
        public Clientes Guardar(Clientes_NoRef registro, ObjectContext pContext)
        {
            // This follows the Encabezados_Mov overload step for step, with only the entity types
            // changed, so a change to one pattern likely applies to the other.
            Clientes datos = ObtenerDatos<Clientes, Clientes_NoRef>(registro,
                       new Func<Clientes_NoRef, Clientes>(Datos =>
                       {
                           var nuevo = new Clientes();
                           // The entity is filled from the Clientes_NoRef record before it is
                           // marked as added.
                           CopiarPropiedades(Datos, nuevo);
                           MarkObjectTracker.MarkAsAdded(nuevo);
                           return nuevo;
                       }), pContext);
            // As above, the value returned is the one ObtenerDatos produced.
            return datos;
        }

        /// <summary>
        /// Marcado como agregado en la respectiva base de datos el encabezado "Inventarios".
        /// </summary>
        public Inventarios Guardar(Inventarios_NoRef registro, bool pInsertar, bool pTransaccion)
        {
            // Unlike the other Guardar overloads, this one goes through GuardarChild, which also
            // receives pInsertar and pTransaccion, so what happens with insertion and the
            // transaction is decided there, not here.
            return GuardarChild<Inventarios, Inventarios_NoRef>(registro, pInsertar, pTransaccion,
                       new Func<Inventarios_NoRef, Inventarios>(Datos =>
                       {
                           // The factory gets no context argument, so only GuardarChild links this
                           // entity to a context.
                           var nuevo = new Inventarios();
                           CopiarPropiedades(Datos, nuevo);
                           // The entity is marked as added whatever pInsertar holds, because the
                           // flag is handled by GuardarChild and not inside this lambda.
                           MarkObjectTracker.MarkAsAdded(nuevo);
                           return nuevo;
                       }));
        }

        #endregion BasicGuardar

        #region Documentos

        #endregion Documentos
    }
}
