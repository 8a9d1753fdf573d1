/*
 * Builds a Clientes_NoRef from a Clientes row by assigning its column values one property at a
 * time. Only the scalar members named in this constructor are taken over, so nothing else of the
 * source, such as related rows or tracking state, is carried across by this code.
 */
namespace Lansazo.DataAccess
{
    public partial class Clientes_NoRef
    {
        /// <summary>
        /// Copies the columns of the given row.
        /// </summary>
        public Clientes_NoRef(Clientes source)
        {
            // The source must not be null, because the first read here would throw
            // NullReferenceException before any member is set. Each target property is assigned
            // once, in this order, from the source property of the same name.
            CupoCreditoValor = source.CupoCreditoValor;
            IdLista = source.IdLista;
            ComisionTiene = source.ComisionTiene;
            EsImptoNal = source.EsImptoNal;
            EsImptoLoc = source.EsImptoLoc;
            EsEspecial = source.EsEspecial;
            EsAutoRetenedor = source.EsAutoRetenedor;
            IdPais = source.IdPais;
            IdEstablec = source.IdEstablec;
            IdActividad = source.IdActividad;
            EsCree = source.EsCree;
            IdCuentaCree = source.IdCuentaCree;
            IdRiesgo = source.IdRiesgo;
            // Creation and modification dates are taken over as they are, not refreshed, so the
            // copy reports the same timestamps as the source.
            FechaCreacion = source.FechaCreacion;
            FechaUltModificacion = source.FechaUltModificacion;
            IdMetodoMora = source.IdMetodoMora;
            TasaMoraParteSuperior = source.TasaMoraParteSuperior;
            TasaMoraParteInferior = source.TasaMoraParteInferior;
            FechaIngreso = source.FechaIngreso;
            EsExentoIVA = source.EsExentoIVA;
            PlazoTiene = source.PlazoTiene;
            InvCupoTiene = source.InvCupoTiene;
            IdCliente = source.IdCliente;
            IdTipoIdent = source.IdTipoIdent;
            Identificacion = source.Identificacion;
            DVCliente = source.DVCliente;
            IdCiudad = source.IdCiudad;
            CodigoInterno = source.CodigoInterno;
            Nombre1 = source.Nombre1;
            Nombre2 = source.Nombre2;
            Apellido1 = source.Apellido1;
            Apellido2 = source.Apellido2;
            EsActivo = source.EsActivo;
            Nota = source.Nota;
            IdTipoRegimen = source.IdTipoRegimen;
            TarifaIca = source.TarifaIca;
            EsReteICA = source.EsReteICA;
            IdCliVendedor = source.IdCliVendedor;
            IdAgrup1 = source.IdAgrup1;
            IdAgrup2 = source.IdAgrup2;
            IdAgrup3 = source.IdAgrup3;
            IdZona1 = source.IdZona1;
            IdZona2 = source.IdZona2;
            IdZona3 = source.IdZona3;
            CupoCreditoTiene = source.CupoCreditoTiene;
            CupoCreditoPlazo = source.CupoCreditoPlazo;
        }
    }
}
