/*
 * Carries the same five values as VCostoProm_Historico_Agrup, but as plain properties with no
 * attributes, no change tracker and no property-change event, so assigning a value only stores it.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.Xml.Serialization;
    using System.Runtime.CompilerServices;
    
    
    public class VCostoProm_Historico_Agrup_NoRef
    {
        public string FechaCorteIni
        {
            get
            {
                return this.fechaCorteIni;
            }
            set
            {
                this.fechaCorteIni = value;
            }
        }
        
        /// <summary>
        /// FechaCorteFin is a non-nullable DateTime, so an unset instance reports
        /// DateTime.MinValue. FechaCorteIni is a string whose format is never checked.
        /// </summary>
        public System.DateTime FechaCorteFin
        {
            get
            {
                return this.fechaCorteFin;
            }
            set
            {
                this.fechaCorteFin = value;
            }
        }
        
        public string NomInventario
        {
            get
            {
                return this.nomInventario;
            }
            set
            {
                this.nomInventario = value;
            }
        }
        
        /// <summary>
        /// IdInventario can be null, which is distinct from 0.
        /// </summary>
        public Nullable<int> IdInventario
        {
            get
            {
                return this.idInventario;
            }
            set
            {
                this.idInventario = value;
            }
        }
        
        /// <summary>
        /// EsTodo defaults to false when never assigned.
        /// </summary>
        public bool EsTodo
        {
            get
            {
                return this.esTodo;
            }
            set
            {
                this.esTodo = value;
            }
        }
        private string fechaCorteIni;
        private System.DateTime fechaCorteFin;
        private string nomInventario;
        private Nullable<int> idInventario;
        private bool esTodo;
    }
}
