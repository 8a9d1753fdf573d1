/*
 * Carries the same three Ids and two links as MediosMag_Cuentas_Especiales, but as plain
 * properties: there is no change tracker, no events, and no fixup tying IdCuenta or IdVersion to
 * its link.
 */
namespace Lansazo.DataAccess
{
    // MediosMag_Cuentas_Especiales_NoRef
    public partial class MediosMag_Cuentas_Especiales_NoRef
    {

        public int IdAuto { get; set; } // IdAuto

        public int IdVersion { get; set; } // IdVersion

        public int IdCuenta { get; set; } // IdCuenta

        public virtual Cuentas_NoRef Cuentas { get; set; }

        public virtual MediosMag_Versiones_NoRef MediosMag_Versiones { get; set; }


        public MediosMag_Cuentas_Especiales_NoRef()
        {
        }
    }

}
