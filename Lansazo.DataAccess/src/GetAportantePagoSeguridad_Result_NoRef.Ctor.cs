/*
 * Builds a _NoRef copy of one GetAportantePagoSeguridad_Result row by copying each shown column
 * into the property of the same name.
 */
namespace Lansazo.DataAccess
{
    public partial class GetAportantePagoSeguridad_Result_NoRef
    {
        public GetAportantePagoSeguridad_Result_NoRef()
        {
        }

        /// <summary>
        /// Copies the columns of the given row.
        /// </summary>
        public GetAportantePagoSeguridad_Result_NoRef(GetAportantePagoSeguridad_Result source)
        {
            // Each assignment reads one source property, so a null source throws
            // NullReferenceException here, before any property of this copy is set.
            Nombre = source.Nombre;
            NomTipoIdent = source.NomTipoIdent;
            Identificacion = source.Identificacion;
            DVCliente = source.DVCliente;
            TipoPlanita = source.TipoPlanita;
            FormaPresentacio = source.FormaPresentacio;
            ClaseAport = source.ClaseAport;
            CodSucursal = source.CodSucursal;
            NomSucursal = source.NomSucursal;
            NomCiudad = source.NomCiudad;
            CodARP = source.CodARP;
            PagoPension = source.PagoPension;
            PagoSalud = source.PagoSalud;
        }
    }
}
