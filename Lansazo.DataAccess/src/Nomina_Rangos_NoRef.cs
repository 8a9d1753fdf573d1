/*
 * Carries the same ten range values as Nomina_Rangos as plain auto-properties, with no
 * serialization attributes, change tracker or change notification.
 */
using System;

namespace Lansazo.DataAccess
{
    public class Nomina_Rangos_NoRef
    {
        #region Public Properties 
        public int IdRango {get; set;}
        public string IdTipo {get; set;}
        public Nullable<DateTime> FechaIni {get; set;}
        public Nullable<DateTime> FechaFin {get; set;}
        public bool EsActivo {get; set;}
        public decimal RangoIni {get; set;}
        public decimal RangoFin {get; set;}
        public decimal PorcTarifa {get; set;}
        public decimal Col1Rete {get; set;}
        public decimal Col2Rete {get; set;}
        #endregion
    }
}
