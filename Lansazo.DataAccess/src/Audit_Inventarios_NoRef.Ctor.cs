/*
 * Creates an Audit_Inventarios_NoRef either empty or filled from an Audit_Inventarios row. The
 * copying constructor assigns each listed property from the same-named property of the source in
 * one pass, with no conversion or check, so nulls and zeros pass through unchanged. A null source
 * throws NullReferenceException at the first read.
 */
namespace Lansazo.DataAccess
{
    public partial class Audit_Inventarios_NoRef
    {
        /// <summary>
        /// Explicit because declaring the copying constructor removes C#'s implicit parameterless
        /// one; this keeps new Audit_Inventarios_NoRef() available.
        /// </summary>
        public Audit_Inventarios_NoRef()
        {
        }

        /// <summary>
        /// Copies the columns of the given row.
        /// </summary>
        public Audit_Inventarios_NoRef(Audit_Inventarios source)
        {
            // Only properties named in this list reach the copy, so a column added to both classes
            // needs its own line or it is not carried over.
            IdAudit_Inv = source.IdAudit_Inv;
            IdInventario = source.IdInventario;
            CodInventario = source.CodInventario;
            CodigoBarras = source.CodigoBarras;
            NomInventario = source.NomInventario;
            EsActivo = source.EsActivo;
            EsEspecial = source.EsEspecial;
            CantMaxima = source.CantMaxima;
            CantMinima = source.CantMinima;
            PuntoReorden = source.PuntoReorden;
            IdUnidad = source.IdUnidad;
            ValorIva = source.ValorIva;
            // IdAgrup1 and IdAgrup2 are read by their column names, and the Idagrup1 and Idagrup2
            // names on Audit_Inventarios return the same two values, so each is copied once.
            IdAgrup1 = source.IdAgrup1;
            IdAgrup2 = source.IdAgrup2;
            // Observacion is the column behind the Observaciones name on Audit_Inventarios, so the
            // remarks are copied once, under the column name.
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
            Sist_EsProcesado = source.Sist_EsProcesado;
            Sist_TipoOperacion = source.Sist_TipoOperacion;
            Sist_IdUsuario = source.Sist_IdUsuario;
            Sist_NomUsuario = source.Sist_NomUsuario;
            Sist_Fecha = source.Sist_Fecha;
            AdNomUnidad = source.AdNomUnidad;
            AdNomAgrup1 = source.AdNomAgrup1;
            AdNomAgrup2 = source.AdNomAgrup2;
            AdNomContab = source.AdNomContab;
            AdNomTipoInv = source.AdNomTipoInv;
            AdNomContCosto = source.AdNomContCosto;
            EsFactorMov = source.EsFactorMov;
            IdRecursoPOS = source.IdRecursoPOS;
            IdClasifImpto = source.IdClasifImpto;
            EsImptoNalCons = source.EsImptoNalCons;
            TipoImptoConsumo = source.TipoImptoConsumo;
            EsIvaIncluido = source.EsIvaIncluido;
            IdUnidad1 = source.IdUnidad1;
            EsKitConSerial = source.EsKitConSerial;
            FechaCreacion = source.FechaCreacion;
            FechaUltModificacion = source.FechaUltModificacion;
            // FactorEscala and FactorEscala1 are copied as they are, with no scaling applied here.
            FactorEscala = source.FactorEscala;
            FactorEscala1 = source.FactorEscala1;
            AdNomRecursoPOS = source.AdNomRecursoPOS;
            AdNomClasifImpto = source.AdNomClasifImpto;
            AdNomUnidad1 = source.AdNomUnidad1;
            IdProdAgrup1 = source.IdProdAgrup1;
            IdProdAgrup2 = source.IdProdAgrup2;
            EsNoBalanza = source.EsNoBalanza;
            AdNomProdAgrup1 = source.AdNomProdAgrup1;
            AdNomProdAgrup2 = source.AdNomProdAgrup2;
            CantDim1 = source.CantDim1;
            CantDim2 = source.CantDim2;
            CantDim3 = source.CantDim3;
            EsPuntosAcumulados = source.EsPuntosAcumulados;
            PuntosAcumuladosValor = source.PuntosAcumuladosValor;
            PuntosAcumuladosPuntos = source.PuntosAcumuladosPuntos;
            EsPuntosRedimir = source.EsPuntosRedimir;
            PuntosRedimir = source.PuntosRedimir;
        }
    }
}
