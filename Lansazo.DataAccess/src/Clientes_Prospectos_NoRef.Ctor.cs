/*
 * Builds a Clientes_Prospectos_NoRef from a Clientes_Prospectos row by assigning each of the 27
 * columns listed here to the property of the same name.
 */
namespace Lansazo.DataAccess
{
    public partial class Clientes_Prospectos_NoRef
    {
        /// <summary>
        /// Copies the columns of the given row.
        /// </summary>
        public Clientes_Prospectos_NoRef(Clientes_Prospectos source)
        {
            // A null source throws a NullReferenceException here, before any property is set.
            IdProspecto = source.IdProspecto;
            Nombres = source.Nombres;
            Correo = source.Correo;
            Correo2 = source.Correo2;
            Cargo = source.Cargo;
            IdCliente1 = source.IdCliente1;
            NomEmpresa = source.NomEmpresa;
            Direccion = source.Direccion;
            Celular = source.Celular;
            Telefono = source.Telefono;
            IdCiudad = source.IdCiudad;
            Producto = source.Producto;
            Nota = source.Nota;
            IdEstado = source.IdEstado;
            IdGrupo = source.IdGrupo;
            IdMedio = source.IdMedio;
            IdProducto = source.IdProducto;
            IdClienteConv = source.IdClienteConv;
            // Both dates are copied as they stand, so making the copy does not restamp
            // FechaCreacion or FechaUltModificacion.
            FechaCreacion = source.FechaCreacion;
            FechaUltModificacion = source.FechaUltModificacion;
            IdUsuario = source.IdUsuario;
            ValorPropuesta = source.ValorPropuesta;
            FechaSigContacto = source.FechaSigContacto;
            IdProductoComp = source.IdProductoComp;
            FechaVigencia = source.FechaVigencia;
            TituloPref = source.TituloPref;
            // IdCliente1 and IdCliente2 are carried over separately, and neither is derived from
            // the other.
            IdCliente2 = source.IdCliente2;
        }
    }
}
