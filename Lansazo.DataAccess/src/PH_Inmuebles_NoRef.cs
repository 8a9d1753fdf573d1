/*
 * Holds one record of a property unit (inmueble): its identifiers, size and room counts, optional
 * links to related records by id, rent, administration and insurance amounts with their commission
 * settings, and contract dates. Related records are also exposed as object references and
 * collections. The class is partial, so other declarations of the same class can add members.
 */
using System;
using System.Collections.Generic;

namespace Lansazo.DataAccess
{
    public partial class PH_Inmuebles_NoRef
    {
        /// <summary>
        /// Not nullable, unlike the other Id fields, so an instance that has not been assigned one
        /// holds 0.
        /// </summary>
        public int IdInmueble { get; set; }
        public string NumMatricula { get; set; }
        public string NumChip { get; set; }
        public string Direccion { get; set; }
        public string NumInterior { get; set; }
        public string NumApto { get; set; }
        /// <summary>
        /// Nullable amounts keep "not given" (null) apart from a real zero.
        /// </summary>
        public Nullable<decimal> AreaConstruida { get; set; }
        public Nullable<decimal> AutoAvaluo { get; set; }
        public Nullable<short> Estrato { get; set; }
        public Nullable<short> NumAlcobas { get; set; }
        public Nullable<short> NumBanos { get; set; }
        public Nullable<int> IdTipo { get; set; }
        /// <summary>
        /// A null Id means no linked record of that kind.
        /// </summary>
        public Nullable<int> IdPropietario { get; set; }
        public Nullable<int> IdInquilinio { get; set; }
        public Nullable<int> IdCodeudor { get; set; }
        public Nullable<int> IdConjunto { get; set; }
        public Nullable<decimal> ArriendoValor { get; set; }
        /// <summary>
        /// Each non-nullable Es* flag defaults to false, while its ComisTipo and ComisValor
        /// companions may be null. Nothing here keeps them in step, so callers must set them
        /// together.
        /// </summary>
        public bool EsArriendoComis { get; set; }
        public Nullable<short> ArriendoComisTipo { get; set; }
        public Nullable<decimal> ArriendoComisValor { get; set; }
        public bool EsAdminValor { get; set; }
        public Nullable<decimal> AdminValor { get; set; }
        public bool EsAdminComis { get; set; }
        public Nullable<short> AdminComisTipo { get; set; }
        public Nullable<decimal> AdminComisValor { get; set; }
        public Nullable<decimal> SeguroBase { get; set; }
        public bool EsSeguroBaseComis { get; set; }
        public Nullable<short> SeguroBaseComisTipo { get; set; }
        public Nullable<decimal> SeguroBaseComisValor { get; set; }
        public Nullable<int> IdCiudad { get; set; }
        public string Nota { get; set; }
        public Nullable<int> IdTipoViv { get; set; }
        public Nullable<decimal> ValorIva { get; set; }
        /// <summary>
        /// Both dates are nullable and set separately, so their order is up to callers.
        /// </summary>
        public Nullable<System.DateTime> FechaIniContrato { get; set; }
        public Nullable<System.DateTime> FechaFinContrato { get; set; }
    
        /// <summary>
        /// Virtual, so a derived type can override these accessors.
        /// </summary>
        public virtual Ciudades_NoRef Ciudades { get; set; }
        /// <summary>
        /// Collections start as null because this class never initializes them.
        /// </summary>
        public virtual ICollection<Encabezados_Cont_NoRef> Encabezados_Cont { get; set; }
        public virtual PH_Conjuntos_NoRef PH_Conjuntos { get; set; }
        public virtual ICollection<PH_Inmuebles_DocRecursos_NoRef> PH_Inmuebles_DocRecursos { get; set; }
        public virtual PH_Tipos_NoRef PH_Tipos { get; set; }
        public virtual PH_TiposViv_NoRef PH_TiposViv { get; set; }
        public virtual ICollection<PH_Inmuebles_Propietarios_NoRef> PH_Inmuebles_Propietarios { get; set; }
        public virtual ICollection<Encabezados_Mov_NoRef> Encabezados_Mov { get; set; }
        public virtual Clientes_NoRef Clientes { get; set; }
        /// <summary>
        /// Clientes, Clientes1 and Clientes2 are three separate references of the same type.
        /// Nothing in this class ties any of them to a particular Id field.
        /// </summary>
        public virtual Clientes_NoRef Clientes1 { get; set; }
        public virtual Clientes_NoRef Clientes2 { get; set; }
        public virtual ICollection<Clientes_NoRef> Clientes3 { get; set; }
        public virtual ICollection<Clientes_NoRef> Clientes4 { get; set; }
        public virtual ICollection<Encabezados_NoRef> Encabezados { get; set; }
    }
}
