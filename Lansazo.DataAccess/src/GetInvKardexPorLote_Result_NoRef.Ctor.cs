/*
 * Adds two constructors to the partial GetInvKardexPorLote_Result_NoRef: an empty one, and one
 * that takes a GetInvKardexPorLote_Result row and assigns each listed property from the source
 * member of the same name. The copy is taken once, at construction, so later assignments to the
 * source's properties do not reach it. A property added to both classes needs its own line here,
 * since the compiler accepts an omitted one and leaves it at its default.
 */
namespace Lansazo.DataAccess
{
    public partial class GetInvKardexPorLote_Result_NoRef
    {
        /// <summary>
        /// Declaring the copying constructor removes the implicit parameterless one, so this keeps
        /// an empty instance constructible.
        /// </summary>
        public GetInvKardexPorLote_Result_NoRef()
        {
        }

        /// <summary>
        /// Copies the columns of the given row.
        /// </summary>
        public GetInvKardexPorLote_Result_NoRef(GetInvKardexPorLote_Result source)
        {
            // A null source throws NullReferenceException here, before any property is set.
            IdInventario = source.IdInventario;
            IdLote = source.IdLote;
            CodLote = source.CodLote;
            Nomlote = source.Nomlote;
            IdUnidad = source.IdUnidad;
            // Reads Existencia and, above, Nomlote directly; on the source these are the values
            // that Actual and Desc expose.
            Existencia = source.Existencia;
            Existencia1 = source.Existencia1;
            ExistenciaTeo = source.ExistenciaTeo;
            CodInventario = source.CodInventario;
            ValorTRM = source.ValorTRM;
            FechaVence = source.FechaVence;
            NomInventario = source.NomInventario;
            CantMaxima = source.CantMaxima;
            CantMinima = source.CantMinima;
            NomBodega = source.NomBodega;
            NomAgrup1 = source.NomAgrup1;
            NomAgrup2 = source.NomAgrup2;
            NomInvCompleto = source.NomInvCompleto;
            NomUnidad = source.NomUnidad;
            IdTipoUnidad = source.IdTipoUnidad;
            FactorEscala = source.FactorEscala;
            FactorEscala1 = source.FactorEscala1;
            PuntoReorden = source.PuntoReorden;
            EsActivo = source.EsActivo;
            NumSerial = source.NumSerial;
            NomAutomotor = source.NomAutomotor;
            Automotor = source.Automotor;
            NomTalla = source.NomTalla;
            AgrupTalla1 = source.AgrupTalla1;
            AgrupTalla2 = source.AgrupTalla2;
            AgrupTalla3 = source.AgrupTalla3;
            TotalExistencia = source.TotalExistencia;
            EsOk = source.EsOk;
            EsError = source.EsError;
            EsWarning = source.EsWarning;
            TimeIni = source.TimeIni;
            TimeFinal = source.TimeFinal;
            TimeReminder = source.TimeReminder;
            IdMaximo = source.IdMaximo;
            IdBodega = source.IdBodega;
            IdUsuarios = source.IdUsuarios;
            IdRoles = source.IdRoles;
            ExistenciaUni1 = source.ExistenciaUni1;
            CostoProm = source.CostoProm;
            CostoPromExt = source.CostoPromExt;
        }
    }
}
