/*
 * Plain data record for one Nomina_NE_Encabezados row, with no change tracking or notification,
 * holding key, date, numbering and lookup values plus navigation properties to its payment,
 * period, type and detail entities.
 */
using System;
using System.Collections.Generic;

namespace Lansazo.DataAccess
{
    public partial class Nomina_NE_Encabezados_NoRef
    {
        public int IdNomina { get; set; }
        public int CodNomina { get; set; }
        public string NomNomina { get; set; }
        /// <summary>
        /// Fecha, FechaIni and FechaFin are non-nullable, so an unset date reads as
        /// DateTime.MinValue, not null.
        /// </summary>
        public System.DateTime Fecha { get; set; }
        public System.DateTime FechaIni { get; set; }
        public System.DateTime FechaFin { get; set; }
        public int IdEmpresa { get; set; }
        public string IdPrefijo { get; set; }
        public int NumDocumento { get; set; }
        public int IdTipo { get; set; }
        public int IdPeriodo { get; set; }
        /// <summary>
        /// Only IdMoneda, IdMedPago, IdFormaPago and NeIdVersion are nullable.
        /// </summary>
        public Nullable<int> IdMoneda { get; set; }
        public decimal ValorTRM { get; set; }
        public System.DateTime FechaPago { get; set; }
        public Nullable<int> IdMedPago { get; set; }
        public Nullable<int> IdFormaPago { get; set; }
        public Nullable<short> NeIdVersion { get; set; }
    
        public virtual FacturacionElectronica_MediosPagoContado_NoRef FacturacionElectronica_MediosPagoContado { get; set; }
        public virtual FormasPago_NoRef FormasPago { get; set; }
        /// <summary>
        /// Nothing initializes this collection, so it is null until assigned.
        /// </summary>
        public virtual ICollection<Nomina_NE_Detalles_NoRef> Nomina_NE_Detalles { get; set; }
        public virtual Nomina_NE_Periodos_NoRef Nomina_NE_Periodos { get; set; }
        public virtual Nomina_NE_Tipos_NoRef Nomina_NE_Tipos { get; set; }
    }
}
