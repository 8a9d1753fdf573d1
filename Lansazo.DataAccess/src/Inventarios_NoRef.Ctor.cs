/*
 * Builds an Inventarios_NoRef by reading each column value of an Inventarios row and assigning it
 * to the property of the same name. The copy is flat: each line moves one value, and no line
 * depends on another, so the order of the assignments does not matter.
 */
namespace Lansazo.DataAccess
{
    public partial class Inventarios_NoRef
    {
        /// <summary>
        /// Copies the columns of the given row.
        /// </summary>
        public Inventarios_NoRef(Inventarios source)
        {
            // A null source throws a NullReferenceException here, before any property of the new
            // object is set.
            IdUnidad1 = source.IdUnidad1;
            EsKitConSerial = source.EsKitConSerial;
            FechaCreacion = source.FechaCreacion;
            FechaUltModificacion = source.FechaUltModificacion;
            FactorEscala = source.FactorEscala;
            FactorEscala1 = source.FactorEscala1;
            IdProdAgrup1 = source.IdProdAgrup1;
            IdProdAgrup2 = source.IdProdAgrup2;
            EsNoBalanza = source.EsNoBalanza;
            EsControlado = source.EsControlado;
            IdUnidadCupo = source.IdUnidadCupo;
            CantidadCupo = source.CantidadCupo;
            CantDim1 = source.CantDim1;
            CantDim2 = source.CantDim2;
            CantDim3 = source.CantDim3;
            EsPuntosAcumulados = source.EsPuntosAcumulados;
            PuntosAcumuladosValor = source.PuntosAcumuladosValor;
            PuntosAcumuladosPuntos = source.PuntosAcumuladosPuntos;
            EsPuntosRedimir = source.EsPuntosRedimir;
            PuntosRedimir = source.PuntosRedimir;
            CantDim4 = source.CantDim4;
            EsFactorMovSubProductos = source.EsFactorMovSubProductos;
            FeIdUNSPSC = source.FeIdUNSPSC;
            // The five ImptoSaludable values are copied as a group, so the copy keeps the same
            // combination of flag, type, value, total and part as the source.
            ImptoSaludableValor = source.ImptoSaludableValor;
            ImptoSaludableTipo = source.ImptoSaludableTipo;
            ImptoSaludableEs = source.ImptoSaludableEs;
            ImptoSaludableTotal = source.ImptoSaludableTotal;
            ImptoSaludableParte = source.ImptoSaludableParte;
            EsImptoConsumoIncluido = source.EsImptoConsumoIncluido;
            EsImptoSaludIncluido = source.EsImptoSaludIncluido;
            // The key is copied too, so the new object carries the same IdInventario as the row it
            // came from.
            IdInventario = source.IdInventario;
            CodInventario = source.CodInventario;
            CodigoBarras = source.CodigoBarras;
            NomInventario = source.NomInventario;
            EsActivo = source.EsActivo;
            EsEspecial = source.EsEspecial;
            // Quantities are copied as they stand. Nothing here checks, for example, that
            // CantMinima is not above CantMaxima or that PuntoReorden lies between them.
            CantMaxima = source.CantMaxima;
            CantMinima = source.CantMinima;
            PuntoReorden = source.PuntoReorden;
            IdUnidad = source.IdUnidad;
            ValorIva = source.ValorIva;
            IdAgrup1 = source.IdAgrup1;
            IdAgrup2 = source.IdAgrup2;
            Observacion = source.Observacion;
            IdContab = source.IdContab;
            IdTipoInv = source.IdTipoInv;
            EsFactSinExistencia = source.EsFactSinExistencia;
            EsIvaAlCosto = source.EsIvaAlCosto;
            ValorImptoConsumo = source.ValorImptoConsumo;
            ValorUtilidadEst = source.ValorUtilidadEst;
            IdContCosto = source.IdContCosto;
            EsSerialRequerido = source.EsSerialRequerido;
            TipoVentaKit = source.TipoVentaKit;
            EsFactorMov = source.EsFactorMov;
            IdRecursoPOS = source.IdRecursoPOS;
            IdClasifImpto = source.IdClasifImpto;
            EsImptoNalCons = source.EsImptoNalCons;
            TipoImptoConsumo = source.TipoImptoConsumo;
            // A column added to both classes must also get a line here. Otherwise the new object
            // keeps that property's default value.
            EsIvaIncluido = source.EsIvaIncluido;
        }
    }
}
