using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// One accrual or deduction of a payroll document (NominaDeduciblesDevengadosGet): the payroll
    /// item, its name, its classification (which tells accruals from deductions, the kind that
    /// Common's filters compare) and its value, in the form of NominaItemsUI.
    /// </summary>
    [DataContract]
    public class Devengados_DeduciblesUI
    {
        [DataMember]
        public int Codigo { get; set; }

        [DataMember]
        public string Descripcion { get; set; }

        [DataMember]
        public int IdClasif { get; set; }

        [DataMember]
        public decimal? Valor { get; set; }
    }
}
