/*
 * Adds two constructors to the partial GetKardexInventario_Result_NoRef: an empty one, and one
 * that copies a GetKardexInventario_Result row property by property into the same-named members.
 * The column set overlaps the grouped kardex row's but is not the same. This one also carries
 * Abreviatura, IdCliente1_IdDir, ValorPuntos and the Direccion, Identificacion, CodigoInterno and
 * NomCiudad columns, while only the grouped row copies NomAgrupacion1 to NomAgrupacion6. Code that
 * handles both rows cannot assume one property list.
 */
namespace Lansazo.DataAccess
{
    public partial class GetKardexInventario_Result_NoRef
    {
        /// <summary>
        /// Declaring the copying constructor below removes the implicit parameterless one, so this
        /// keeps an empty instance constructible.
        /// </summary>
        public GetKardexInventario_Result_NoRef()
        {
        }

        /// <summary>
        /// Copies the columns of the given row.
        /// </summary>
        public GetKardexInventario_Result_NoRef(GetKardexInventario_Result source)
        {
            // A null source throws NullReferenceException on this first read.
            CantMaxima = source.CantMaxima;
            CantMinima = source.CantMinima;
            CodInventario = source.CodInventario;
            NomInventario = source.NomInventario;
            NomInvCompleto = source.NomInvCompleto;
            NomBodega = source.NomBodega;
            CodLote = source.CodLote;
            NomLote = source.NomLote;
            CodigoAgrup1 = source.CodigoAgrup1;
            NomAgrup1 = source.NomAgrup1;
            CodigoAgrup2 = source.CodigoAgrup2;
            NomAgrup2 = source.NomAgrup2;
            NomUnidadInv = source.NomUnidadInv;
            Abreviatura = source.Abreviatura;
            NomUnidadMov = source.NomUnidadMov;
            NomCompleto = source.NomCompleto;
            EmpresaNombre = source.EmpresaNombre;
            EmpresaCodigo = source.EmpresaCodigo;
            IdTipoUnidad = source.IdTipoUnidad;
            FactorEscala = source.FactorEscala;
            SenSaldo = source.SenSaldo;
            IdInventario = source.IdInventario;
            NumSerial = source.NumSerial;
            IdTipoReg = source.IdTipoReg;
            IdBodega = source.IdBodega;
            IdLote = source.IdLote;
            Fecha = source.Fecha;
            IdEncabMov = source.IdEncabMov;
            IdEncab = source.IdEncab;
            IdDocumento = source.IdDocumento;
            CodDocumento = source.CodDocumento;
            NumDocumento = source.NumDocumento;
            IdPrefijo = source.IdPrefijo;
            // CantConFactor, CantConFactorMov and Cant1ConFactorMov are copied alongside Cantidad
            // as separate values; none is derived from another here.
            CantConFactor = source.CantConFactor;
            CantConFactorMov = source.CantConFactorMov;
            Cant1ConFactorMov = source.Cant1ConFactorMov;
            Cantidad = source.Cantidad;
            IdUnidadMov = source.IdUnidadMov;
            IdCliente = source.IdCliente;
            FactorInventario = source.FactorInventario;
            IdEmpresa = source.IdEmpresa;
            CostoProm = source.CostoProm;
            ValorTRM = source.ValorTRM;
            CostoPromExt = source.CostoPromExt;
            IdCliente1_IdDir = source.IdCliente1_IdDir;
            ValorPuntos = source.ValorPuntos;
            CantEntrada = source.CantEntrada;
            CantSalida = source.CantSalida;
            CantEntradaUni1 = source.CantEntradaUni1;
            CantSalidaUni1 = source.CantSalidaUni1;
            CantSaldo = source.CantSaldo;
            CantSaldo1 = source.CantSaldo1;
            // CantSaldo, CantSaldo1, CostoTotal and CostoSum are taken as stored, so editing
            // quantities on the copy does not update them.
            CostoTotal = source.CostoTotal;
            CostoSum = source.CostoSum;
            Automotor = source.Automotor;
            NomTalla = source.NomTalla;
            AgrupTalla1 = source.AgrupTalla1;
            AgrupTalla2 = source.AgrupTalla2;
            AgrupTalla3 = source.AgrupTalla3;
            // These four columns appear only on this kardex row, not on the grouped one, so any
            // mapping shared by both must handle them separately.
            Direccion = source.Direccion;
            Identificacion = source.Identificacion;
            CodigoInterno = source.CodigoInterno;
            NomCiudad = source.NomCiudad;
        }
    }
}
