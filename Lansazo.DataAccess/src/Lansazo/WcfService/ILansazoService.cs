using System.ServiceModel;

namespace Lansazo.WcfService
{
    /// <summary>
    /// The SOAP contract of LansazoService: every IZS_ contract is published under the name
    /// ILansazoService, and this interface gathers them into that one contract, so that one
    /// endpoint (and a client such as the designer's report forms) sees every operation.
    /// </summary>
    [ServiceContract(Name = "ILansazoService")]
    public interface ILansazoService
        : IZS_ActivosFijos, IZS_AlertasPermisosUsuarios, IZS_Auditorias, IZS_Automotores, IZS_Balanzas,
          IZS_Bodegas, IZS_CalendariosFestivos, IZS_CalendariosImpuestos, IZS_CentrosDeCostos, IZS_Chat,
          IZS_CierreYAperturaArqueoCaja, IZS_Ciudades, IZS_ClasifImpto, IZS_Clientes, IZS_ClientesAgrup1,
          IZS_ClientesAgrup2, IZS_ClientesAgrup3, IZS_ClientesPuntos, IZS_ClientesTiposDirecciones,
          IZS_ClientesZona1, IZS_ClientsZona2, IZS_ClientsZona3, IZS_CodigoDeBarras, IZS_CodigosImpresora,
          IZS_ConciliacionBancaria, IZS_Contabilizaciones, IZS_Correos, IZS_CostoPromedio, IZS_Cuentas,
          IZS_Departamentos, IZS_DocElectronicos, IZS_Documentos, IZS_Email, IZS_Empresas,
          IZS_EmpresasActividades, IZS_EmpresasResolucionFacturacion, IZS_Encabezados, IZS_EncabezadosCont,
          IZS_EncabezadosMesas, IZS_EncabezadosMov, IZS_FacturacionElectronica, IZS_Financiar,
          IZS_FormasDePago, IZS_Generales, IZS_GestionBaseDeDatos, IZS_HistoriaClinica, IZS_IFRS,
          IZS_ImportarDatos, IZS_Impuestos, IZS_InteligenciaArtificial, IZS_InterfacesLlaves,
          IZS_InterfazPOS, IZS_InventarioColoresYTallas, IZS_Inventarios, IZS_InventariosAgrup1,
          IZS_InventariosAgrup2, IZS_InventariosExistencias, IZS_InventariosListas, IZS_Inventarios_Balanzas,
          IZS_ListasDePrecio, IZS_Lotes, IZS_MaximosYMinimos, IZS_MediosMagneticos, IZS_Menu, IZS_Monedas,
          IZS_Nomina, IZS_Paises, IZS_Parametros, IZS_ParametrosRecursos, IZS_PermisosInterfacesUsuarios,
          IZS_PlantillasDocumentos, IZS_PreciosPersonalizados, IZS_Prefijos, IZS_Produccion,
          IZS_ProduccionAgrup1, IZS_ProduccionAgrup2, IZS_Productos, IZS_PropiedadHorizonta, IZS_Prospectos,
          IZS_RIPS, IZS_Servicios, IZS_Sucursales, IZS_Synchronization, IZS_Tareas, IZS_Tickets,
          IZS_Treeview, IZS_Unidades, IZS_UnidadesTipos, IZS_Usuarios, IZS_Utilidades, IZS_VCrucesTodosDocs,
          IZS_Web
    {
    }
}
