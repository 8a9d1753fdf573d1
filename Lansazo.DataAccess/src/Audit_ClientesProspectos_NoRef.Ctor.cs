/*
 * Creates an Audit_ClientesProspectos_NoRef either empty or filled from an
 * Audit_ClientesProspectos row. The copying constructor assigns each listed property from the
 * same-named property of the source in one pass, with no conversion or check. A null source throws
 * NullReferenceException at the first read.
 */
namespace Lansazo.DataAccess
{
    public partial class Audit_ClientesProspectos_NoRef
    {
        /// <summary>
        /// Declared explicitly because once a class declares any constructor, C# adds no implicit
        /// parameterless one; this keeps new Audit_ClientesProspectos_NoRef() available.
        /// </summary>
        public Audit_ClientesProspectos_NoRef()
        {
        }

        /// <summary>
        /// Copies the columns of the given row.
        /// </summary>
        public Audit_ClientesProspectos_NoRef(Audit_ClientesProspectos source)
        {
            // Only properties named in this list reach the copy, so a column added to both classes
            // needs a line here too.
            IdAudit_ClientePros = source.IdAudit_ClientePros;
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
            Sist_EsProcesado = source.Sist_EsProcesado;
            Sist_TipoOperacion = source.Sist_TipoOperacion;
            Sist_IdUsuario = source.Sist_IdUsuario;
            Sist_NomUsuario = source.Sist_NomUsuario;
            Sist_Fecha = source.Sist_Fecha;
            // AdNomcliente1 is spelled with a lower-case c, unlike AdNomCliente2 below, and the
            // name must match the declared property exactly.
            AdNomcliente1 = source.AdNomcliente1;
            AdNomCiudad = source.AdNomCiudad;
            AdNomEstado = source.AdNomEstado;
            AdNomGrupo = source.AdNomGrupo;
            AdNomMedio = source.AdNomMedio;
            AdNomProducto = source.AdNomProducto;
            AdNomClienteConv = source.AdNomClienteConv;
            FechaCreacion = source.FechaCreacion;
            FechaUltModificacion = source.FechaUltModificacion;
            IdUsuario = source.IdUsuario;
            ValorPropuesta = source.ValorPropuesta;
            FechaSigContacto = source.FechaSigContacto;
            IdProductoComp = source.IdProductoComp;
            AdNomUsuario = source.AdNomUsuario;
            AdNomProductoComp = source.AdNomProductoComp;
            FechaVigencia = source.FechaVigencia;
            TituloPref = source.TituloPref;
            IdCliente2 = source.IdCliente2;
            AdNomCliente2 = source.AdNomCliente2;
        }
    }
}
