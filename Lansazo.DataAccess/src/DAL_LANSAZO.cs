/*
 * Serializable data contracts that carry grouped data between the data layer and its service
 * callers: print template settings, lookup lists for starting a document, a payroll movement with
 * its child movements, paired header results from an accounting search, a third party's tenant and
 * owner ids, and login replies. The types hold no logic and only expose members marked as
 * DataMember. The login replies come in four shapes that differ in the user type they carry and in
 * whether they add a session id.
 */
using System;
using System.Collections.Generic;
using Lansazo.DataAccess;
using System.Runtime.Serialization;
using System.Net.Mail;
using System.Security.Cryptography;







namespace Lansazo.DataAccess
{
    #region Clases adicionales


    //Clases que se crearon para incorporar más datos a la aplicación, pero que no pertenecen propiamente a una tabla

    public class PlantillasUI
    {
        /// <summary>
        /// Nullable members such as the margins, interlining, orientation and paper size can be
        /// sent without a value, while the non-nullable flags always carry true or false.
        /// </summary>
        [DataMember]
        public int Codigo { get; set; }
        [DataMember]
        public string Descripcion { get; set; }
        [DataMember]
        public bool VActiva { get; set; }
        [DataMember]
        public bool EsEspacios { get; set; }
        [DataMember]
        public bool UltPagina { get; set; }
        [DataMember]
        public string PaperSource { get; set; }
        [DataMember]
        public decimal? MargenLeft { get; set; }
        [DataMember]
        public decimal? MargenRight { get; set; }
        [DataMember]
        public decimal? MargenTop { get; set; }
        [DataMember]
        public decimal? MargenBottom { get; set; }
        [DataMember]
        public bool? Orientation { get; set; }
        [DataMember]
        public string FinalCaract { get; set; }
        [DataMember]
        public int? Interlineado { get; set; }
        [DataMember]
        public bool? EsEspacioFijoMov { get; set; }
        [DataMember]
        public string OrderPorMov { get; set; }
        [DataMember]
        public string OrderPorCont { get; set; }
        [DataMember]
        public decimal? widthPaper { get; set; }
        [DataMember]
        public decimal? heightPaper { get; set; }
        [DataMember]
        public string filtrarPorMov { get; set; }
        [DataMember]
        public string filtrarPorCont { get; set; }
        [DataMember]
        public bool EncPrimPag { get; set; }
        [DataMember]
        public bool esTotOrden { get; set; }
    }

    [DataContract]
    public class DocumentoInialUI
    {
        /// <summary>
        /// Most members are lists of lookup entries, while the client, company, prefix, payment
        /// form, branch and state are single objects for one document.
        /// </summary>
        [DataMember]
        public ClientesUI IdCiente1 { get; set; }
        [DataMember]
        public List<EntidadBaseUI> IdCientes2 { get; set; }
        [DataMember]
        public List<UnidadesUI> Unidades { get; set; }
        [DataMember]
        public List<ProductosUI> Productos { get; set; }
        [DataMember]
        public List<EntidadBaseUI> Bodegas { get; set; }
        [DataMember]
        public List<EntidadBaseUI> Lotes { get; set; }
        [DataMember]
        public List<EntidadBaseUI> CentrosCostos { get; set; }
        [DataMember]
        public List<CuentasUI> Cuentas { get; set; }
        [DataMember]
        public List<AbonaDocUI> AbonaDocs { get; set; }
        [DataMember]
        public List<EntidadBaseUI> AbonaCheq { get; set; }
        [DataMember]
        public EmpresasUI Empresa { get; set; }
        [DataMember]
        public List<EntidadBaseUI> Moneda { get; set; }
        [DataMember]
        public EntidadBaseUI2 Prefijo { get; set; }
        [DataMember]
        public EntidadBaseUI FormaPago { get; set; }
        [DataMember]
        public string UrlVideo { get; set; }
        [DataMember]
        public EntidadBaseUI Sucursal { get; set; }
        [DataMember]
        public EntidadBaseUI Estado { get; set; }
        [DataMember]
        public List<CuentasUI> CuentasNiff { get; set; }
        [DataMember]
        public List<ProductosUI> Activos { get; set; }
       
    }
    [DataContract]
    public partial class MovimientosLiqUI
    {
        /// <summary>
        /// Groups one payroll movement with the list of its child movements so both travel in a
        /// single reply.
        /// </summary>
        [DataMember]
        public Nomina_Movimientos MovientoPadre { get; set; }
        [DataMember]
        public List<Nomina_Movimientos> MovientosHijos { get; set; }
        
    }
    [DataContract]
    public class MovimientosContFindUI
    {
        /// <summary>
        /// Holds a trackable collection of headers next to a single accounting header, so one
        /// search result can return both kinds together.
        /// </summary>
        [DataMember]
        public TrackableCollection<Encabezados> enc { get; set; }
        [DataMember]
        public Encabezados_Cont encCont { get; set; }

    }

    [DataContract]
    public class PHTercerosUI
    {
        [DataMember]
        public int Codigo { get; set; }
        [DataMember]
        public string Descripcion { get; set; }
        [DataMember]
        public int IdInquilino { get; set; }
        [DataMember]
        public int IdPropietario { get; set; }
        [DataMember]
        public bool VActiva { get; set; }

    }
    #endregion

    ////Clase que devuelve respuesta al login
    [DataContract]
    public partial class LoginResponse
    {
        [DataMember]
        public Usuarios Usuario { get; set; }
        /// <summary>
        /// The connection id and the LoginStatus value go back alongside the user, so the caller
        /// reads the login outcome from Estado.
        /// </summary>
        [DataMember]
        public string IdConexion { get; set; }
        [DataMember]
        public LoginStatus Estado { get; set; }
    }
    ////Clase que devuelve respuesta al login
    [DataContract]
    public partial class LoginResponse_NoRef
    {
        /// <summary>
        /// Same members as LoginResponse, but the user is carried as Usuarios_NoRef instead of
        /// Usuarios.
        /// </summary>
        [DataMember]
        public Usuarios_NoRef Usuario { get; set; }
        [DataMember]
        public string IdConexion { get; set; }
        [DataMember]
        public LoginStatus Estado { get; set; }
    }
    [DataContract]
    public partial class LoginResponse2
    {
        [DataMember]
        public Usuarios Usuario { get; set; }
        [DataMember]
        public string IdConexion { get; set; }
        [DataMember]
        public LoginStatus Estado { get; set; }
        /// <summary>
        /// A public field rather than a property; each instance created with new gets a fresh Guid
        /// from the initializer, while DataContractSerializer does not run field initializers when
        /// deserializing, so a received reply keeps the id that was serialized.
        /// </summary>
        [DataMember]
        public Guid SessionId= Guid.NewGuid();
    }
    ////Clase que devuelve respuesta al login
    [DataContract]
    public partial class LoginResponse2_NoRef
    {
        [DataMember]
        public Usuarios_NoRef Usuario { get; set; }
        [DataMember]
        public string IdConexion { get; set; }
        [DataMember]
        public LoginStatus Estado { get; set; }
        /// <summary>
        /// As in LoginResponse2, the initializer gives each newly created reply its own session id.
        /// </summary>
        [DataMember]
        public Guid SessionId = Guid.NewGuid();
    }
}
