/*
 * Holds one employee row as plain public properties with no behaviour, so a serializer or mapper
 * can create it through the empty constructor and then fill and read it through the setters and
 * getters.
 */
using System;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Plain copy of Clientes_Empleados for the REST service: its columns only, with no tracking, notification or links.
    /// </summary>
    public class Clientes_Empleados_NoRef
    {
        /// <summary>
        /// The constructor assigns nothing, so each int starts at 0, each Nullable at null and each
        /// string and Firma at null until a caller sets them.
        /// </summary>
        public Clientes_Empleados_NoRef()
        {
        }

        public int IdCliente { get; set; }

        public int IdEmpresa { get; set; }

        public Nullable<int> IdCli_Eps { get; set; }

        public Nullable<int> IdCli_Pension { get; set; }

        public Nullable<int> IdCli_Arp { get; set; }

        public Nullable<int> IdCli_Caja { get; set; }

        public Nullable<int> IdCli_Cesantia { get; set; }

        public Nullable<int> IdCli_Sena { get; set; }

        public Nullable<int> IdCli_ICBF { get; set; }

        public Nullable<int> IdCentroCosto { get; set; }

        public Nullable<int> IdArpTarifa { get; set; }

        public Nullable<short> IdTipoExt { get; set; }

        public Nullable<int> IdProfesion { get; set; }

        public Nullable<int> IdTipoAportante { get; set; }

        /// <summary>
        /// IdCargo, IdEps, IdPension, IdArl, IdCajaCompensacion and IdTipoContrato are plain int,
        /// so an unset one reads as 0 rather than null, and a reader cannot tell it from a real 0.
        /// </summary>
        public int IdCargo { get; set; }

        public int IdEps { get; set; }

        public int IdPension { get; set; }

        public int IdArl { get; set; }

        public int IdCajaCompensacion { get; set; }

        public Nullable<int> IdCesantias { get; set; }

        public int IdTipoContrato { get; set; }

        public Nullable<int> IdSucursal { get; set; }

        public Nullable<int> IdBanco { get; set; }

        public Nullable<short> IdTipoCuenta { get; set; }

        public Nullable<int> IdEspecialidad { get; set; }

        public string RegistroMedico { get; set; }

        public Nullable<int> IdConsultorio { get; set; }

        public string ColorAgenda { get; set; }

        public Nullable<int> DuracionCita { get; set; }

        public Nullable<TimeSpan> HoraInicio { get; set; }

        public Nullable<TimeSpan> HoraFin { get; set; }

        /// <summary>
        /// Firma stores the array reference it is given, so later writes into that same array show
        /// through this property.
        /// </summary>
        public byte[] Firma { get; set; }

        public string Observaciones { get; set; }

        public bool Activo { get; set; }
    }
}
