/*
 * Builds a flat VNominaContratos_NoRef from a VNominaContratos row. It reads each column from the
 * source and writes it to the property of the same name, one assignment per column. Nothing is
 * converted, checked or computed on the way, so nulls, zeros and empty strings arrive exactly as
 * the source holds them. Only the columns assigned here are carried over; a property without a
 * line in this constructor keeps its default value.
 */
namespace Lansazo.DataAccess
{
    public partial class VNominaContratos_NoRef
    {
        /// <summary>
        /// Copies the columns of the given row.
        /// </summary>
        public VNominaContratos_NoRef(VNominaContratos source)
        {
            // The first read dereferences source, so a null argument throws NullReferenceException
            // here before any property is set; callers must pass a row.
            IdContrato = source.IdContrato;
            IdCliente = source.IdCliente;
            IdCargo = source.IdCargo;
            FechaIni = source.FechaIni;
            FechaFin = source.FechaFin;
            FechaFinPrueba = source.FechaFinPrueba;
            FechaRetiro = source.FechaRetiro;
            SueldoIni = source.SueldoIni;
            Nota = source.Nota;
            EsActivo = source.EsActivo;
            IdTipo = source.IdTipo;
            IdGrupo = source.IdGrupo;
            IdPlantilla = source.IdPlantilla;
            IdPlantillaQuincena = source.IdPlantillaQuincena;
            IdPlantillaMensual = source.IdPlantillaMensual;
            // The IdCli_ columns and the matching Nombre/Identi pairs further down are copied
            // independently; the constructor does not check that a name belongs to its id.
            IdCli_Eps = source.IdCli_Eps;
            IdCli_Pension = source.IdCli_Pension;
            IdCli_Arp = source.IdCli_Arp;
            IdCli_Cesantia = source.IdCli_Cesantia;
            IdCli_Caja = source.IdCli_Caja;
            ARPTarifa = source.ARPTarifa;
            IdCli_Sena = source.IdCli_Sena;
            IdCli_ICBF = source.IdCli_ICBF;
            IdCentroCosto = source.IdCentroCosto;
            IdEmpresa = source.IdEmpresa;
            NombreEmpleado = source.NombreEmpleado;
            IdentiEmpleado = source.IdentiEmpleado;
            NomCargo = source.NomCargo;
            NomTipo = source.NomTipo;
            NombreEps = source.NombreEps;
            IdentiEps = source.IdentiEps;
            NombreArp = source.NombreArp;
            IdentiArp = source.IdentiArp;
            NombrePension = source.NombrePension;
            IdentiPension = source.IdentiPension;
            NombreCaja = source.NombreCaja;
            IdentiCaja = source.IdentiCaja;
            NombreCesant = source.NombreCesant;
            IdentiCesant = source.IdentiCesant;
            NombreSena = source.NombreSena;
            IdentiSena = source.IdentiSena;
            NombreIcbf = source.NombreIcbf;
            IdentiIcbf = source.IdentiIcbf;
            EmpresaNombre = source.EmpresaNombre;
            NomCentroCosto = source.NomCentroCosto;
            NomGrupo = source.NomGrupo;
            NomPlantilla = source.NomPlantilla;
            // Value types are copied by value and strings by reference; since strings are
            // immutable, later changes to source do not alter this object.
            IdTipoExt = source.IdTipoExt;
            IdTipoCot = source.IdTipoCot;
            IdSubTipoCot = source.IdSubTipoCot;
            CodAFP = source.CodAFP;
            CodEPS = source.CodEPS;
            CodCCF = source.CodCCF;
            IdDptoCaja = source.IdDptoCaja;
            CodMunicipioCaja = source.CodMunicipioCaja;
            EsDistribuirCC = source.EsDistribuirCC;
            IdProcReteFte = source.IdProcReteFte;
            EsAltoRiesgo = source.EsAltoRiesgo;
            IdMovRetiro = source.IdMovRetiro;
            IdArpTarifa = source.IdArpTarifa;
            EsExoneradoAportes = source.EsExoneradoAportes;
            IdTipoSalario = source.IdTipoSalario;
            DesTipoSalario = source.DesTipoSalario;
            PreTipoSalario = source.PreTipoSalario;
        }
    }
}
