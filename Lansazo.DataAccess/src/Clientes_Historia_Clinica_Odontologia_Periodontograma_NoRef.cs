/*
 * Plain data record with no logic: two optional decimal measurements tied to a tooth id and a
 * history id, plus navigation properties to the matching objects.
 */
namespace Lansazo.DataAccess
{
    using System;

    public class Clientes_Historia_Clinica_Odontologia_Periodontograma_NoRef
    {
        public int IdPeriodontograma { get; set; }
        public int IdHistoriaClinica { get; set; }
        public int IdDiente { get; set; }
        public bool EsVestibular { get; set; }
        /// <summary>
        /// Both measurements are nullable, so a row can exist with either value absent.
        /// </summary>
        public Nullable<decimal> Margen { get; set; }
        public Nullable<decimal> Bolsa { get; set; }
    
        /// <summary>
        /// Nothing in this class keeps these objects and their id properties in sync.
        /// </summary>
        public virtual Clientes_Historia_Clinica_Odontologia_Dientes_NoRef Clientes_Historia_Clinica_Odontologia_Dientes { get; set; }
        public virtual Clientes_Historia_Clinica_NoRef Clientes_Historia_Clinica { get; set; }
    }
}
