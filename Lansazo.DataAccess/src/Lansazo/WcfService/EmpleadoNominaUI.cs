using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Employee (or ARP rate) pick-list item of the payroll: Valor is the starting salary or the
    /// rate; Empleado is the key of EmpleadosUIComparer.
    /// </summary>
    [DataContract]
    public class EmpleadoNominaUI
    {
        [DataMember]
        public int Codigo { get; set; }

        [DataMember]
        public string Descripcion { get; set; }

        [DataMember]
        public bool VActiva { get; set; }

        [DataMember]
        public decimal Valor { get; set; }

        [DataMember]
        public int IdContrato { get; set; }

        [DataMember]
        public int IdPlantilla { get; set; }

        [DataMember]
        public string Identificacion { get; set; }

        [DataMember]
        public int? IdEmpresa { get; set; }

        [DataMember]
        public int id { get; set; }

        [DataMember]
        public int IdTarifa { get; set; }

        [DataMember]
        public string NomTarifa { get; set; }

        [DataMember]
        public string nombre_old { get; set; }

        [DataMember]
        public string Empleado { get; set; }
    }
}
