/*
 * Exposes list, insert, update and delete operations for several company catalogs held under
 * ZDatos.Empresa, as one part of the service class. Each list method copies the catalog into a
 * List, then maps every entity to its _NoRef counterpart with setValues(entity). Each write method
 * runs the other way: argument.setValues() builds the entity, MarkObjectTracker records the
 * intended change, and the entity is handed to the same catalog's Add. Insert, update and delete
 * all end in that same Add call, so the tracker mark is what tells them apart. The
 * clinical-history methods only read data.
 */
using Lansazo.DataAccess;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest : ILansazoServiceRest, IZSR_Bodegas, IZSR_Unidades, IZSR_Empresas, IZSR_UnidadesTipos
        , IZSR_Lotes, IZSR_Clientes, IZSR_Productos, IZSR_ClientesZona1, IZSR_ClientsZona2, IZSR_ClientsZona3
        , IZSR_InventariosListas, IZSR_ClientesAgrup1, IZSR_ClientesAgrup2, IZSR_ClientesAgrup3, IZSR_Servicios
        , IZSR_InventariosAgrup1, IZSR_InventariosAgrup2
        , IZSR_EmpresasActividades, IZSR_Sucursales, IZSR_CentrosDeCostos, IZSR_Ciudades, IZSR_Cuentas, IZSR_ClientesTiposDirecciones, IZSR_Usuarios, IZSR_PermisosInterfacesUsuarios
        , IZSR_Parametros, IZSR_Prefijos, IZSR_Monedas, IZSR_FormasDePago, IZSR_Encabezados, IZSR_Documentos, IZSR_ListasDePrecio, IZSR_EncabezadosMov, IZSR_EncabezadosCont
        , IZSR_InventariosExistencias, IZSR_Inventarios, IZSR_Generales, IZSR_MediosMagneticos, IZSR_Paises, IZSR_VCrucesTodosDocs, IZSR_PlantillasDocumentos
        , IZSR_Automotores, IZSR_GestionBaseDeDatos, IZSR_Utilidades, IZSR_Prospectos, IZSR_ParametrosRecursos
        , IZSR_Menu, IZSR_Nomina, IZSR_Auditorias, IZSR_ImportarDatos, IZSR_Chat, IZSR_Email, IZSR_RIPS
        , IZSR_Contabilizaciones, IZSR_Correos, IZSR_Financiar, IZSR_ClasifImpto, IZSR_Balanzas
        , IZSR_Inventarios_Balanzas, IZSR_PropiedadHorizonta, IZSR_EncabezadosMesas, IZSR_Impuestos
        , IZSR_ConciliacionBancaria, IZSR_Tareas, IZSR_Treeview, IZSR_InterfacesLlaves, IZSR_AlertasPermisosUsuarios
        , IZSR_CalendariosImpuestos, IZSR_CalendariosFestivos
        , IZSR_Departamentos, IZSR_EmpresasResolucionFacturacion, IZSR_HistoriaClinica, IZSR_CostoPromedio, IZSR_CodigosImpresora, IZSR_Tickets
        , IZSR_IFRS, IZSR_ActivosFijos, IZSR_Produccion, IZSR_ProduccionAgrup1, IZSR_ProduccionAgrup2, IZSR_CierreYAperturaArqueoCaja
        , IZSR_InventarioColoresYTallas, IZSR_Synchronization, IZSR_InterfazPOS
        , IZSR_FacturacionElectronica, IZSR_CodigoDeBarras, IZSR_MaximosYMinimos, IZSR_ClientesPuntos, IZSR_PreciosPersonalizados, IZSR_Web
        , IZSR_InteligenciaArtificial, IZSR_DocElectronicos
    {
        #region Departamentos
        // Returns one Departamentos_NoRef per Departamentos entity; an empty catalog gives an
        // empty list, never null.
        public List<Departamentos_NoRef> listarDepartamentos()
        {
            // The List constructor walks the catalog once into a new list, and Select then maps
            // that list, so mapping does not run over the live catalog.
            return new List<Departamentos>(ZDatos.Empresa.Departamentos).Select(d => new Departamentos_NoRef().setValues(d)).ToList();
        }
        // The caller sends a Departamentos_NoRef, and setValues() on it yields the Departamentos
        // entity that is marked and added.
        public void insertarDepartamentos(Departamentos_NoRef pDepartamentos)
        {
            var departamentos = pDepartamentos.setValues();
            // The entity is marked as added before Add, and every write method in this class keeps
            // that mark-then-Add order.
            MarkObjectTracker.MarkAsAdded(departamentos);
            ZDatos.Empresa.Departamentos.Add(departamentos);
        }
        // Apart from the tracker call, this matches the insert: the modified entity still goes
        // through Add on the catalog.
        public void actualizarDepartamentos(Departamentos_NoRef pDepartamentos)
        {
            Departamentos departamentos = pDepartamentos.setValues();
            // MarkAsModified is the only step that separates this path from insertarDepartamentos.
            MarkObjectTracker.MarkAsModified(departamentos);
            ZDatos.Empresa.Departamentos.Add(departamentos);
        }
        // A delete also builds a full entity from the argument and passes it to Add; MarkAsDeleted
        // is what sets it apart from insert and update.
        public void eliminarDepartamentos(Departamentos_NoRef pDepartamentos)
        {
            Departamentos departamentos = pDepartamentos.setValues();
            MarkObjectTracker.MarkAsDeleted(departamentos);
            ZDatos.Empresa.Departamentos.Add(departamentos);
        }

        #endregion

        #region Clientes_TiposIdent

        // Maps each Clientes_TiposIdent entity to a Clientes_TiposIdent_NoRef, snapshotting the
        // catalog first as in the other list methods.
        public List<Clientes_TiposIdent_NoRef> listarClientes_TiposIdent()
        {
            return new List<Clientes_TiposIdent>(ZDatos.Empresa.Clientes_TiposIdent).Select(c => new Clientes_TiposIdent_NoRef().setValues(c)).ToList();
        }
        // Same build, mark as added, then Add sequence as the Departamentos insert.
        public void insertarClientes_TiposIdent(Clientes_TiposIdent_NoRef pClientes_TiposIdent)
        {
            var clientes_TiposIdent = pClientes_TiposIdent.setValues();
            MarkObjectTracker.MarkAsAdded(clientes_TiposIdent);
            ZDatos.Empresa.Clientes_TiposIdent.Add(clientes_TiposIdent);
        }
        // Identical to the insert except for MarkAsModified, so both end with the entity passed to
        // Add.
        public void actualizarClientes_TiposIdent(Clientes_TiposIdent_NoRef pClientes_TiposIdent)
        {
            Clientes_TiposIdent clientes_TiposIdent = pClientes_TiposIdent.setValues();
            MarkObjectTracker.MarkAsModified(clientes_TiposIdent);
            ZDatos.Empresa.Clientes_TiposIdent.Add(clientes_TiposIdent);
        }
        // Marks the rebuilt entity as deleted; the call to Add is the same one insert and update
        // use.
        public void eliminarClientes_TiposIdent(Clientes_TiposIdent_NoRef pClientes_TiposIdent)
        {
            Clientes_TiposIdent clientes_TiposIdent = pClientes_TiposIdent.setValues();
            MarkObjectTracker.MarkAsDeleted(clientes_TiposIdent);
            ZDatos.Empresa.Clientes_TiposIdent.Add(clientes_TiposIdent);
        }
        #endregion
        #region Auxiliares

        // Lists Especiales_Titulo through the same copy-then-map pattern as the other catalogs.
        public List<Especiales_Titulo_NoRef> listarEspeciales_Titulo()
        {
            return new List<Especiales_Titulo>(ZDatos.Empresa.Especiales_Titulo).Select(c => new Especiales_Titulo_NoRef().setValues(c)).ToList();
        }
        // Builds the entity from the _NoRef argument, marks it as added and adds it; nothing is
        // returned to the caller.
        public void insertarEspeciales_Titulo(Especiales_Titulo_NoRef p_Especiales_Titulo)
        {
            var especiales_Titulo = p_Especiales_Titulo.setValues();
            MarkObjectTracker.MarkAsAdded(especiales_Titulo);
            ZDatos.Empresa.Especiales_Titulo.Add(especiales_Titulo);
        }
        // Update path: MarkAsModified followed by the shared Add call.
        public void actualizarEspeciales_Titulo(Especiales_Titulo_NoRef p_Especiales_Titulo)
        {
            Especiales_Titulo especiales_Titulo = p_Especiales_Titulo.setValues();
            MarkObjectTracker.MarkAsModified(especiales_Titulo);
            ZDatos.Empresa.Especiales_Titulo.Add(especiales_Titulo);
        }
        // Delete path: MarkAsDeleted followed by the shared Add call.
        public void eliminarEspeciales_Titulo(Especiales_Titulo_NoRef p_Especiales_Titulo)
        {
            Especiales_Titulo especiales_Titulo = p_Especiales_Titulo.setValues();
            MarkObjectTracker.MarkAsDeleted(especiales_Titulo);
            ZDatos.Empresa.Especiales_Titulo.Add(especiales_Titulo);
        }

        #endregion
        #region VEncabezados
        // Read-only; VEncabezados has only this list method here, with no insert, update or
        // delete.
        public List<VEncabezados_NoRef> getListVEncabezados()
        {
            return new List<VEncabezados>(ZDatos.Empresa.VEncabezados).Select(E => new VEncabezados_NoRef().setValues(E))
                 .ToList();
        }
        #endregion
        #region Carteras
        #endregion

        #region Contabilizaciones_Costos

        // Lists Contabilizaciones_Costos as _NoRef objects, copying the catalog before mapping.
        public List<Contabilizaciones_Costos_NoRef> Listar_Contabilizaciones_Costos()
        {
            return new List<Contabilizaciones_Costos>(ZDatos.Empresa.Contabilizaciones_Costos).Select(c => new Contabilizaciones_Costos_NoRef().setValues(c)).ToList();
        }
        // Insert for Contabilizaciones_Costos; returns void, unlike the MediosMag inserts below,
        // which return the mapped entity.
        public void insertar_Contabilizaciones_Costos(Contabilizaciones_Costos_NoRef p_Contabilizaciones_Costos)
        {
            var contabilizaciones_Costos = p_Contabilizaciones_Costos.setValues();
            MarkObjectTracker.MarkAsAdded(contabilizaciones_Costos);
            ZDatos.Empresa.Contabilizaciones_Costos.Add(contabilizaciones_Costos);
        }
        // Marks the entity built from the argument as modified, then passes it to Add like the
        // insert.
        public void actualizar_Contabilizaciones_Costos(Contabilizaciones_Costos_NoRef p_Contabilizaciones_Costos)
        {
            Contabilizaciones_Costos contabilizaciones_Costos = p_Contabilizaciones_Costos.setValues();
            MarkObjectTracker.MarkAsModified(contabilizaciones_Costos);
            ZDatos.Empresa.Contabilizaciones_Costos.Add(contabilizaciones_Costos);
        }
        // Marks the rebuilt entity as deleted before the same Add call used by insert and update.
        public void eliminar_Contabilizaciones_Costos(Contabilizaciones_Costos_NoRef p_Contabilizaciones_Costos)
        {
            Contabilizaciones_Costos contabilizaciones_Costos = p_Contabilizaciones_Costos.setValues();
            MarkObjectTracker.MarkAsDeleted(contabilizaciones_Costos);
            ZDatos.Empresa.Contabilizaciones_Costos.Add(contabilizaciones_Costos);
        }
        #endregion

        #region GetComisiones
        #endregion

        #region HistClin
        // Returns only the descripcion of each HistClinAyudasDx, not the full objects. Nothing is
        // filtered, so duplicates and null descriptions stay in the list: three rows, two of them
        // sharing a description, give three strings.
        public List<string> ListExamenes()
        {
            return new List<HistClinAyudasDx>(ZDatos.Empresa.HistClinAyudasDx).Select(c => c.descripcion).ToList();
        }

        // Both dates go unchanged to ZDatos.Empresa.GetHistClinControlPaciente; this method does
        // not check or reorder them.
        public List<HistClinControlPaciente_Result_NoRef> GetHistClinControlPaciente(DateTime fechaInicial, DateTime fechaFinal)
        {
            // Each result row is mapped to HistClinControlPaciente_Result_NoRef; unlike the
            // catalog lists, the results are not first copied into a List.
            return ZDatos.Empresa.GetHistClinControlPaciente(fechaInicial, fechaFinal).Select(c => new HistClinControlPaciente_Result_NoRef().setValues(c)).ToList();
        }

        #endregion

        #region getConsecutivosFaltantes
        #endregion
        #region reportes 15-32 getEstadoResultadosPorCentroCosto
        #endregion

        #region ContabilizarDoc_Validar
        #endregion
        #region GenerarCrucesCont
        #endregion

        #region GetPresupuesto
        #endregion

        #region MediosMag_Agrupaciones

        // Lists MediosMag_Agrupaciones through the same copy-then-map pattern.
        public List<MediosMag_Agrupaciones_NoRef> Listar_MediosMag_Agrupaciones()
        {
            return new List<MediosMag_Agrupaciones>(ZDatos.Empresa.MediosMag_Agrupaciones).Select(O => new MediosMag_Agrupaciones_NoRef().setValues(O)).ToList();
        }
        // Unlike the earlier inserts, this one returns a _NoRef built from the entity.
        public MediosMag_Agrupaciones_NoRef insertar_MediosMag_Agrupaciones(MediosMag_Agrupaciones_NoRef p_MediosMag_Agrupaciones)
        {
            var mediosMagAgrupaciones = p_MediosMag_Agrupaciones.setValues();
            MarkObjectTracker.MarkAsAdded(mediosMagAgrupaciones);
            ZDatos.Empresa.MediosMag_Agrupaciones.Add(mediosMagAgrupaciones);
            // The returned object is mapped from the entity that was marked and added, not from
            // the argument passed in.
            return new MediosMag_Agrupaciones_NoRef().setValues(mediosMagAgrupaciones);
        }
        // Update also returns a fresh _NoRef mapped from the entity after Add.
        public MediosMag_Agrupaciones_NoRef actualizar_MediosMag_Agrupaciones(MediosMag_Agrupaciones_NoRef p_MediosMag_Agrupaciones)
        {
            var mediosMagAgrupaciones = p_MediosMag_Agrupaciones.setValues();
            MarkObjectTracker.MarkAsModified(mediosMagAgrupaciones);
            ZDatos.Empresa.MediosMag_Agrupaciones.Add(mediosMagAgrupaciones);
            return new MediosMag_Agrupaciones_NoRef().setValues(mediosMagAgrupaciones);
        }
        // The delete returns nothing, unlike the insert and update in this region.
        public void eliminar_MediosMag_Agrupaciones(MediosMag_Agrupaciones_NoRef p_MediosMag_Agrupaciones)
        {
            var mediosMagAgrupaciones = p_MediosMag_Agrupaciones.setValues();
            MarkObjectTracker.MarkAsDeleted(mediosMagAgrupaciones);
            ZDatos.Empresa.MediosMag_Agrupaciones.Add(mediosMagAgrupaciones);
        }
        #endregion
        #region MediosMag_Conceptos
        // Lists MediosMag_Conceptos as _NoRef objects.
        public List<MediosMag_Conceptos_NoRef> Listar_MediosMag_Conceptos()
        {
            return new List<MediosMag_Conceptos>(ZDatos.Empresa.MediosMag_Conceptos).Select(O => new MediosMag_Conceptos_NoRef().setValues(O)).ToList();
        }
        // Despite its name, this reads the MediosMag_Convenciones catalog, not
        // MediosMag_Conceptos.
        public List<MediosMag_Convenciones_NoRef> Listar_MediosMag_Conceptos_Convenciones()
        {
            return new List<MediosMag_Convenciones>(ZDatos.Empresa.MediosMag_Convenciones).Select(O => new MediosMag_Convenciones_NoRef().setValues(O)).ToList();
        }
        // The write methods in this region act on MediosMag_CuentasFormato, not on
        // MediosMag_Conceptos. Update marks the entity as modified, adds it and returns it mapped
        // back to _NoRef.
        public MediosMag_CuentasFormato_NoRef actualizar_MediosMag_CuentasFormato(MediosMag_CuentasFormato_NoRef p_MediosMag_CuentasFormato)
        {
            MediosMag_CuentasFormato _MediosMag_CuentasFormato = p_MediosMag_CuentasFormato.setValues();
            MarkObjectTracker.MarkAsModified(_MediosMag_CuentasFormato);
            ZDatos.Empresa.MediosMag_CuentasFormato.Add(_MediosMag_CuentasFormato);
            return new MediosMag_CuentasFormato_NoRef().setValues(_MediosMag_CuentasFormato);
        }
        // Insert for MediosMag_CuentasFormato; same sequence as the update but with MarkAsAdded.
        public MediosMag_CuentasFormato_NoRef insertar_MediosMag_CuentasFormato(MediosMag_CuentasFormato_NoRef p_MediosMag_CuentasFormato)
        {
            var mediosMagCuentasFormato = p_MediosMag_CuentasFormato.setValues();
            MarkObjectTracker.MarkAsAdded(mediosMagCuentasFormato);
            ZDatos.Empresa.MediosMag_CuentasFormato.Add(mediosMagCuentasFormato);

            // The result is built from the entity after Add, as in the MediosMag_Agrupaciones
            // methods.
            return new MediosMag_CuentasFormato_NoRef().setValues(mediosMagCuentasFormato);
        }
        // Delete for MediosMag_CuentasFormato: mark as deleted, then Add, with no return value.
        public void eliminar_MediosMag_CuentasFormato(MediosMag_CuentasFormato_NoRef p_MediosMag_CuentasFormato)
        {
            MediosMag_CuentasFormato _MediosMag_CuentasFormato = p_MediosMag_CuentasFormato.setValues();
            MarkObjectTracker.MarkAsDeleted(_MediosMag_CuentasFormato);
            ZDatos.Empresa.MediosMag_CuentasFormato.Add(_MediosMag_CuentasFormato);
        }
        #endregion
    }
}
