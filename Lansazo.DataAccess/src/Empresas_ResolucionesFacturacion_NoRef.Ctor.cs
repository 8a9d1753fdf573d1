/*
 * Copies the columns of an Empresas_ResolucionesFacturacion row into a new
 * Empresas_ResolucionesFacturacion_NoRef: the resolution's keys, its number range and alert
 * number, and its start, expiry and alert dates.
 */
namespace Lansazo.DataAccess
{
    public partial class Empresas_ResolucionesFacturacion_NoRef
    {
        /// <summary>
        /// Copies the columns of the given row.
        /// </summary>
        public Empresas_ResolucionesFacturacion_NoRef(Empresas_ResolucionesFacturacion source)
        {
            // A null source throws NullReferenceException on this first read, before any column is
            // set.
            IdResolFact = source.IdResolFact;
            IdPrefijo = source.IdPrefijo;
            IdEmpresa = source.IdEmpresa;
            IdDocumento = source.IdDocumento;
            NumeroResolFact = source.NumeroResolFact;
            // The range bounds and the alert number are copied as they are, with no comparison
            // between them.
            NumeroInicial = source.NumeroInicial;
            NumeroFinal = source.NumeroFinal;
            NumeroAlerta = source.NumeroAlerta;
            FechaResolIni = source.FechaResolIni;
            FechaResolVence = source.FechaResolVence;
            FechaResolAlerta = source.FechaResolAlerta;
            FeResolucion = source.FeResolucion;
        }
    }
}
