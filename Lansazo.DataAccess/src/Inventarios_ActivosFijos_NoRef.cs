/*
 * Holds one record's integer key, several strings and a set of optional values, many of them
 * paired as GAAP and IFRS variants of amounts, lengths, start dates, unit ids and method ids. It
 * also holds object-valued properties for related records. Apart from IdInventario and EsHipoteca,
 * every property can hold null, so an unset value reads as null rather than zero or false. The
 * class does no checking or conversion, and nothing ties an id to its matching object property.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.Collections.Generic;
    
    public class Inventarios_ActivosFijos_NoRef
    {
        public int IdInventario { get; set; }
        public string Serial1 { get; set; }
        public string Serial2 { get; set; }
        public Nullable<int> IdCentroCosto { get; set; }
        public Nullable<int> IdEmpresa { get; set; }
        public Nullable<int> IdClienteEncargado { get; set; }
        /// <summary>
        /// This is the only non-nullable scalar besides the key. A new instance starts as false and
        /// cannot record an unknown value.
        /// </summary>
        public bool EsHipoteca { get; set; }
        public Nullable<System.DateTime> SeguroVence { get; set; }
        public string SeguroNumero { get; set; }
        public Nullable<int> SeguroIdEmpresa { get; set; }
        public Nullable<System.DateTime> GarantiaVence { get; set; }
        public string GarantiaDescrip { get; set; }
        public Nullable<decimal> ValorCompraGAAP { get; set; }
        public Nullable<decimal> ValorCompraIFRS { get; set; }
        public Nullable<decimal> ValorRescateGAAP { get; set; }
        public Nullable<decimal> ValorRescateIFRS { get; set; }
        public Nullable<int> IdAgrupAF { get; set; }
        /// <summary>
        /// VidaUtilGAAP and VidaUtilIFRS are short, so they hold at most 32767, unlike the int ids
        /// around them.
        /// </summary>
        public Nullable<short> VidaUtilGAAP { get; set; }
        public Nullable<short> VidaUtilIFRS { get; set; }
        public Nullable<int> IdUnidadVUGAAP { get; set; }
        public Nullable<int> IdUnidadVUIFRS { get; set; }
        public Nullable<System.DateTime> FechaIniGAAP { get; set; }
        public Nullable<System.DateTime> FechaIniIFRS { get; set; }
        public Nullable<int> IdInventario2 { get; set; }
        public Nullable<int> IdMetodoGAAP { get; set; }
        public Nullable<int> IdMetodoIFRS { get; set; }
        public Nullable<decimal> CapacidadProdGAAP { get; set; }
        public Nullable<decimal> CapacidadProdIFRS { get; set; }
        public Nullable<int> IdBodega { get; set; }
    
        public virtual CentroCostos_NoRef CentroCostos { get; set; }
        public virtual ICollection<Inventarios_ActivosFijos_NoRef> Inventarios_ActivosFijos1 { get; set; }
        public virtual Inventarios_ActivosFijos_NoRef Inventarios_ActivosFijos2 { get; set; }
        public virtual Inventarios_ActivosFijos_Agrupaciones_NoRef Inventarios_ActivosFijos_Agrupaciones { get; set; }
        /// <summary>
        /// Both properties have the same type, and IdMetodoGAAP and IdMetodoIFRS form a matching
        /// pair. The class itself does not tie either property to either id.
        /// </summary>
        public virtual Inventarios_ActivosFijos_Metodos_NoRef Inventarios_ActivosFijos_Metodos { get; set; }
        public virtual Inventarios_ActivosFijos_Metodos_NoRef Inventarios_ActivosFijos_Metodos1 { get; set; }
        public virtual Inventarios_Bodegas_NoRef Inventarios_Bodegas { get; set; }
        public virtual Clientes_NoRef Clientes { get; set; }
        public virtual Inventarios_NoRef Inventarios { get; set; }
        public virtual Empresas_NoRef Empresas { get; set; }
    }
}
