/*
 * Holds one routing step of a movement header as plain get/set properties, with related process,
 * movement-header and unit objects attached as overridable references. No logic or validation runs
 * here.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.Collections.Generic;
    
    public partial class Encabezados_Mov_RutasProduccion_NoRef
    {
        public int IdRutaEncMov { get; set; }
        public int IdEncabMov { get; set; }
        public int IdProceso { get; set; }
        public int Orden { get; set; }
        /// <summary>
        /// Percentages are plain decimals; nothing here limits their range or ties AvancePorcentaje
        /// to EsFinalizado.
        /// </summary>
        public decimal RutaPorcentaje { get; set; }
        public decimal AvancePorcentaje { get; set; }
        public Nullable<System.DateTime> FechaIniTeorica { get; set; }
        public Nullable<System.DateTime> FechaFinTeorica { get; set; }
        public Nullable<System.DateTime> FechaIniReal { get; set; }
        public Nullable<System.DateTime> FechaFinReal { get; set; }
        public bool EsFinalizado { get; set; }
        public Nullable<int> IdOperario { get; set; }
        public string Nota { get; set; }
        public Nullable<int> IdRutaInv { get; set; }
        public Nullable<decimal> Cantidad { get; set; }
        public Nullable<int> IdUnidad { get; set; }
    
        public virtual Produccion_Procesos_NoRef Produccion_Procesos { get; set; }
        /// <summary>
        /// Both a collection and a single reference of Encabezados_Mov_NoRef hang off this step;
        /// nothing here links either one to IdEncabMov.
        /// </summary>
        public virtual ICollection<Encabezados_Mov_NoRef> Encabezados_Mov { get; set; }
        public virtual Encabezados_Mov_NoRef Encabezados_Mov1 { get; set; }
        public virtual Inventarios_Unidades_NoRef Inventarios_Unidades { get; set; }
    }
}
