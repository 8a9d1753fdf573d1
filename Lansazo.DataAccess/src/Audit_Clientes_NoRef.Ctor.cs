/*
 * Creates an Audit_Clientes_NoRef either empty or filled from an Audit_Clientes row. The copying
 * constructor is a flat list of assignments, each reading one property of the source and writing
 * the same-named property of the new object. There is no conversion, lookup or validation, so null
 * strings and zero values pass through unchanged. A null source throws NullReferenceException at
 * the first read, before any property is set.
 */
namespace Lansazo.DataAccess
{
    public partial class Audit_Clientes_NoRef
    {
        /// <summary>
        /// Kept explicit because declaring the copying constructor removes C#'s implicit
        /// parameterless constructor; this keeps new Audit_Clientes_NoRef() available.
        /// </summary>
        public Audit_Clientes_NoRef()
        {
        }

        /// <summary>
        /// Copies the columns of the given row.
        /// </summary>
        public Audit_Clientes_NoRef(Audit_Clientes source)
        {
            // Only properties named in this list reach the copy. A column added to both
            // Audit_Clientes and Audit_Clientes_NoRef also needs a line here, or the copy does not
            // carry its value.
            IdAudit_Cli = source.IdAudit_Cli;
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
            // CupoCreditoTiene, CupoCreditoPlazo and CupoCreditoValor are copied independently,
            // and nothing here checks the plazo or valor against the Tiene flag.
            CupoCreditoTiene = source.CupoCreditoTiene;
            CupoCreditoPlazo = source.CupoCreditoPlazo;
            CupoCreditoValor = source.CupoCreditoValor;
            IdLista = source.IdLista;
            ComisionTiene = source.ComisionTiene;
            EsImptoNal = source.EsImptoNal;
            EsImptoLoc = source.EsImptoLoc;
            EsEspecial = source.EsEspecial;
            EsAutoRetenedor = source.EsAutoRetenedor;
            IdPais = source.IdPais;
            IdEstablec = source.IdEstablec;
            // The five Sist_ properties are copied as a group, the same five that the other audit
            // copies in this code assign.
            Sist_EsProcesado = source.Sist_EsProcesado;
            Sist_TipoOperacion = source.Sist_TipoOperacion;
            Sist_IdUsuario = source.Sist_IdUsuario;
            Sist_NomUsuario = source.Sist_NomUsuario;
            Sist_Fecha = source.Sist_Fecha;
            AdNomTipoIdent = source.AdNomTipoIdent;
            AdNomCiudad = source.AdNomCiudad;
            AdNomTipoRegimen = source.AdNomTipoRegimen;
            AdNomVendedor = source.AdNomVendedor;
            AdNomAgrup1 = source.AdNomAgrup1;
            AdNomAgrup2 = source.AdNomAgrup2;
            AdNomAgrup3 = source.AdNomAgrup3;
            AdNomZona1 = source.AdNomZona1;
            AdNomZona2 = source.AdNomZona2;
            AdNomZona3 = source.AdNomZona3;
            AdNomLista = source.AdNomLista;
            AdNomPais = source.AdNomPais;
            IdActividad = source.IdActividad;
            EsCree = source.EsCree;
            IdCuentaCree = source.IdCuentaCree;
            IdRiesgo = source.IdRiesgo;
            FechaCreacion = source.FechaCreacion;
            FechaUltModificacion = source.FechaUltModificacion;
            AdNomActividad = source.AdNomActividad;
            AdNomCuentaCree = source.AdNomCuentaCree;
            AdNomRiesgo = source.AdNomRiesgo;
            IdMetodoMora = source.IdMetodoMora;
            TasaMoraParteSuperior = source.TasaMoraParteSuperior;
            TasaMoraParteInferior = source.TasaMoraParteInferior;
            FechaIngreso = source.FechaIngreso;
            EsExentoIVA = source.EsExentoIVA;
            PlazoTiene = source.PlazoTiene;
            InvCupoTiene = source.InvCupoTiene;
        }
    }
}
