namespace Lansazo.DataAccess
{
    using System;
    using System.Collections.Generic;
    
    /// <summary>
    /// Holds one user record as plain settable properties plus references to related records; no
    /// property has logic, so nothing is checked or kept consistent here.
    /// </summary>
    public class Usuarios_NoRef
    {
        /// <summary>
        /// The constructor sets nothing, so every collection below starts null and must be assigned
        /// before items are added.
        /// </summary>
        public Usuarios_NoRef()
        {
        }
    
        public int IdUsuario { get; set; }
        public string NomUsuario { get; set; }
        public string Nota { get; set; }
        public string Clave { get; set; }
        public bool EsActivo { get; set; }
        public string PreguntaSecreta { get; set; }
        public string RespuestaSecreta { get; set; }
        public string CorreoElectronico { get; set; }
        public string ClaveSalt { get; set; }
        public bool EsRol { get; set; }
        public bool EsEspecial { get; set; }
        public bool CambiarClave { get; set; }
        public bool FacConIvaIncl { get; set; }
        /// <summary>
        /// A null IdCliente means no value is set; nothing here keeps it in step with the Clientes
        /// reference, so setting one leaves the other unchanged.
        /// </summary>
        public Nullable<int> IdCliente { get; set; }
        /// <summary>
        /// Nullable like IdBodega and IdLista; none of these ids is tied by code to the matching
        /// single references Usuarios2, Inventarios_Bodegas or Inventarios_Listas.
        /// </summary>
        public Nullable<int> IdRolPadre { get; set; }
        public bool EsVersion { get; set; }
        public Nullable<int> IdBodega { get; set; }
        public Nullable<int> IdLista { get; set; }
        public string FirmaCelular { get; set; }
        public string FirmaSkypeId { get; set; }
        public string FirmaCargo { get; set; }
        public string FirmaTituloPref { get; set; }
        public string FirmaNombre { get; set; }
        public string FirmaCorreo { get; set; }
        public string FirmaTelFijo { get; set; }
    
        /// <summary>
        /// Each related-record property is virtual, so a derived type may override its getter and
        /// setter; the base versions just store whatever is assigned.
        /// </summary>
        public virtual ICollection<Clientes_Prospectos_NoRef> Clientes_Prospectos { get; set; }
        public virtual ICollection<InterfazPos_Items_NoRef> InterfazPos_Items { get; set; }
        public virtual Inventarios_Bodegas_NoRef Inventarios_Bodegas { get; set; }
        public virtual ICollection<MenuPorUsuario_NoRef> MenuPorUsuario { get; set; }
        public virtual ICollection<Permisos_InterfacesPorUsuario_NoRef> Permisos_InterfacesPorUsuario { get; set; }
        /// <summary>
        /// Usuarios1, Usuarios11 and Usuarios3 are three separate collections of the same class, so
        /// a user can appear in any of them independently.
        /// </summary>
        public virtual ICollection<Usuarios_NoRef> Usuarios1 { get; set; }
        public virtual Usuarios_NoRef Usuarios2 { get; set; }
        public virtual ICollection<Permisos_Alertas_NoRef> Permisos_Alertas { get; set; }
        public virtual ICollection<Usuarios_NoRef> Usuarios11 { get; set; }
        public virtual ICollection<Usuarios_NoRef> Usuarios3 { get; set; }
        public virtual Inventarios_Listas_NoRef Inventarios_Listas { get; set; }
        public virtual ICollection<Permisos_ControlesPorUsuarios_Grid_NoRef> Permisos_ControlesPorUsuarios_Grid { get; set; }
        public virtual ICollection<Inventarios_MaximosYMinimos_NoRef> Inventarios_MaximosYMinimos { get; set; }
        public virtual ICollection<Usuarios_Correos_NoRef> Usuarios_Correos { get; set; }
        public virtual ICollection<Empresas_ResolucionesFacturacion_NoRef> Empresas_ResolucionesFacturacion { get; set; }
        public virtual ICollection<Usuarios_Tareas_NoRef> Usuarios_Tareas { get; set; }
        public virtual ICollection<Permisos_ControlesPorUsuarios_NoRef> Permisos_ControlesPorUsuarios { get; set; }
        public virtual Clientes_NoRef Clientes { get; set; }
    }
}
