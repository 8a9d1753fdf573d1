namespace Lansazo.DataAccess
{
    public partial class MediosMag_Cuentas_Especiales_NoRef
    {
        /// <summary>
        /// Copies the columns of the given row.
        /// </summary>
        public MediosMag_Cuentas_Especiales_NoRef(MediosMag_Cuentas_Especiales source)
        {
            IdAuto = source.IdAuto;
            IdVersion = source.IdVersion;
            IdCuenta = source.IdCuenta;
        }
    }
}
