/*
 * Builds a Clientes_Antecedentes_Medicos_NoRef either empty or from a
 * Clientes_Antecedentes_Medicos row, taking each listed medical-history column by plain
 * assignment.
 */
namespace Lansazo.DataAccess
{
    public partial class Clientes_Antecedentes_Medicos_NoRef
    {
        /// <summary>
        /// Leaves every property at its type's default, for callers that fill in the values one by
        /// one.
        /// </summary>
        public Clientes_Antecedentes_Medicos_NoRef()
        {
        }

        /// <summary>
        /// Copies the columns of the given row.
        /// </summary>
        public Clientes_Antecedentes_Medicos_NoRef(Clientes_Antecedentes_Medicos source)
        {
            // source must not be null: the first read throws NullReferenceException before any
            // property is set. Only the listed columns are taken, and nothing else of the source
            // is read.
            IdAntMedicos = source.IdAntMedicos;
            IdCliente = source.IdCliente;
            AntPersonales = source.AntPersonales;
            AntMedico = source.AntMedico;
            AntCardiovasculares = source.AntCardiovasculares;
            AntDiabetes = source.AntDiabetes;
            AntQuirurgicos = source.AntQuirurgicos;
            AntTipoCicatrizacion = source.AntTipoCicatrizacion;
            AntAlergias = source.AntAlergias;
            AntFumador = source.AntFumador;
            AntLicor = source.AntLicor;
            AntTrastCoagulacion = source.AntTrastCoagulacion;
            AntFarmacologicos = source.AntFarmacologicos;
            AntAlteracionTiroidea = source.AntAlteracionTiroidea;
            AntMenarquia = source.AntMenarquia;
            AntFechaUltimaRegla = source.AntFechaUltimaRegla;
            AntFechaUltimoParto = source.AntFechaUltimoParto;
            AntGestacion = source.AntGestacion;
            AntParto = source.AntParto;
            AntAborto = source.AntAborto;
            AntCiclos = source.AntCiclos;
            AntPlanificacion = source.AntPlanificacion;
            AntCesarias = source.AntCesarias;
            AntCostraLactea = source.AntCostraLactea;
            AntBronquiolitis = source.AntBronquiolitis;
            AntEczema = source.AntEczema;
            AntAsma = source.AntAsma;
            AntAtopia = source.AntAtopia;
            AntPrurigo = source.AntPrurigo;
            AntFamiliares = source.AntFamiliares;
            AntOtrosAlergicos = source.AntOtrosAlergicos;
        }
    }
}
