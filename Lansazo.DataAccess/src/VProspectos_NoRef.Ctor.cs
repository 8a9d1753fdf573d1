/*
 * Builds a VProspectos_NoRef, either empty or by copying every member of a VProspectos row in one
 * pass. The empty constructor must stay, because declaring the copy constructor removes the
 * implicit parameterless one.
 */
namespace Lansazo.DataAccess
{
    public partial class VProspectos_NoRef
    {
        public VProspectos_NoRef()
        {
        }

        /// <summary>
        /// Copies the columns of the given row.
        /// </summary>
        public VProspectos_NoRef(VProspectos source)
        {
            // A null source throws NullReferenceException on this first read. Nothing is
            // validated, so Correo and Correo2, for example, are copied as they are, even if empty
            // or identical.
            IdProspecto = source.IdProspecto;
            Nombres = source.Nombres;
            Correo = source.Correo;
            Correo2 = source.Correo2;
            Cargo = source.Cargo;
            NomAsesor = source.NomAsesor;
            NomEmpresa = source.NomEmpresa;
            Direccion = source.Direccion;
            Celular = source.Celular;
            Telefono = source.Telefono;
            NomCiudad = source.NomCiudad;
            Nota = source.Nota;
            NomEstado = source.NomEstado;
            NomGrupo = source.NomGrupo;
            NomMedio = source.NomMedio;
            NomProducto = source.NomProducto;
            NomClienteAsociado = source.NomClienteAsociado;
            ValorPropuesta = source.ValorPropuesta;
            // FechaSigContacto and FechaVigencia are copied unchanged, with no comparison against
            // the current time or against each other.
            FechaSigContacto = source.FechaSigContacto;
            NomProductoComp = source.NomProductoComp;
            TituloPref = source.TituloPref;
            FechaVigencia = source.FechaVigencia;
            FirmaCargo = source.FirmaCargo;
            FirmaCelular = source.FirmaCelular;
            FirmaCorreo = source.FirmaCorreo;
            FirmaNombre = source.FirmaNombre;
            FirmaSkypeId = source.FirmaSkypeId;
            FirmaTelFijo = source.FirmaTelFijo;
            FirmaTituloPref = source.FirmaTituloPref;
        }
    }
}
