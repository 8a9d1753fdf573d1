/*
 * Holds one flat record of contract data as public auto-properties: the contract's own keys,
 * dates, salary and flags, plus the name, identification and code strings of the related records
 * that many of the keys point to. No member computes, validates or links values, so whoever
 * creates an instance must fill every field it needs. Nothing here keeps a key and its matching
 * name or identification string in step.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace Lansazo.DataAccess
{
    public partial class VNominaContratos_NoRef
    {
        /// <summary>
        /// The constructor sets nothing, so each property starts at its type default: 0 for int,
        /// decimal and short, null for nullable and string properties, false for bool, and
        /// DateTime.MinValue for FechaIni.
        /// </summary>
        public VNominaContratos_NoRef()
        {
        }

        /// <summary>
        /// Non-nullable, so an instance that was never filled reads 0 here, and that cannot be told
        /// apart from a stored 0.
        /// </summary>
        public int IdContrato
        {
            get; set;
        }

        public int IdCliente
        {
            get; set;
        }

        /// <summary>
        /// Nullable, so null means no value was given, which stays distinct from 0; the other
        /// nullable Id properties behave the same way.
        /// </summary>
        public System.Nullable<int> IdCargo
        {
            get; set;
        }

        /// <summary>
        /// Unlike the three nullable dates below it, this one cannot be null, so an unset value
        /// shows up as 0001-01-01 rather than as missing.
        /// </summary>
        public System.DateTime FechaIni
        {
            get; set;
        }

        public System.Nullable<System.DateTime> FechaFin
        {
            get; set;
        }

        public System.Nullable<System.DateTime> FechaFinPrueba
        {
            get; set;
        }

        public System.Nullable<System.DateTime> FechaRetiro
        {
            get; set;
        }

        /// <summary>
        /// Defaults to 0 when unset; no sign or range check is made.
        /// </summary>
        public decimal SueldoIni
        {
            get; set;
        }

        public string Nota
        {
            get; set;
        }

        public bool EsActivo
        {
            get; set;
        }

        public System.Nullable<int> IdTipo
        {
            get; set;
        }

        public System.Nullable<int> IdGrupo
        {
            get; set;
        }

        public System.Nullable<int> IdPlantilla
        {
            get; set;
        }

        public System.Nullable<int> IdPlantillaQuincena
        {
            get; set;
        }

        public System.Nullable<int> IdPlantillaMensual
        {
            get; set;
        }

        /// <summary>
        /// These IdCli_ keys pair by name with the Nombre and Identi strings further down, for
        /// example IdCli_Eps with NombreEps and IdentiEps, but changing a key leaves its strings as
        /// they were.
        /// </summary>
        public System.Nullable<int> IdCli_Eps
        {
            get; set;
        }

        public System.Nullable<int> IdCli_Pension
        {
            get; set;
        }

        public System.Nullable<int> IdCli_Arp
        {
            get; set;
        }

        public System.Nullable<int> IdCli_Cesantia
        {
            get; set;
        }

        public System.Nullable<int> IdCli_Caja
        {
            get; set;
        }

        /// <summary>
        /// A nullable decimal kept apart from IdArpTarifa; neither value is derived from the other
        /// in this class.
        /// </summary>
        public System.Nullable<decimal> ARPTarifa
        {
            get; set;
        }

        public System.Nullable<int> IdCli_Sena
        {
            get; set;
        }

        public System.Nullable<int> IdCli_ICBF
        {
            get; set;
        }

        public System.Nullable<int> IdCentroCosto
        {
            get; set;
        }

        public System.Nullable<int> IdEmpresa
        {
            get; set;
        }

        /// <summary>
        /// String properties may hold null or any length; nothing trims or checks them.
        /// </summary>
        public string NombreEmpleado
        {
            get; set;
        }

        public string IdentiEmpleado
        {
            get; set;
        }

        public string NomCargo
        {
            get; set;
        }

        public string NomTipo
        {
            get; set;
        }

        public string NombreEps
        {
            get; set;
        }

        public string IdentiEps
        {
            get; set;
        }

        public string NombreArp
        {
            get; set;
        }

        public string IdentiArp
        {
            get; set;
        }

        public string NombrePension
        {
            get; set;
        }

        public string IdentiPension
        {
            get; set;
        }

        public string NombreCaja
        {
            get; set;
        }

        public string IdentiCaja
        {
            get; set;
        }

        public string NombreCesant
        {
            get; set;
        }

        public string IdentiCesant
        {
            get; set;
        }

        public string NombreSena
        {
            get; set;
        }

        public string IdentiSena
        {
            get; set;
        }

        public string NombreIcbf
        {
            get; set;
        }

        public string IdentiIcbf
        {
            get; set;
        }

        public string EmpresaNombre
        {
            get; set;
        }

        public string NomCentroCosto
        {
            get; set;
        }

        public string NomGrupo
        {
            get; set;
        }

        public string NomPlantilla
        {
            get; set;
        }

        /// <summary>
        /// Typed as Nullable&lt;short&gt;, unlike the int keys, so assigning an int needs an
        /// explicit cast, and values outside -32768 to 32767 do not fit.
        /// </summary>
        public System.Nullable<short> IdTipoExt
        {
            get; set;
        }

        public System.Nullable<int> IdTipoCot
        {
            get; set;
        }

        public System.Nullable<int> IdSubTipoCot
        {
            get; set;
        }

        public string CodAFP
        {
            get; set;
        }

        public string CodEPS
        {
            get; set;
        }

        public string CodCCF
        {
            get; set;
        }

        public System.Nullable<int> IdDptoCaja
        {
            get; set;
        }

        public System.Nullable<int> CodMunicipioCaja
        {
            get; set;
        }

        public bool EsDistribuirCC
        {
            get; set;
        }

        /// <summary>
        /// A non-nullable short, so an unset value reads 0.
        /// </summary>
        public short IdProcReteFte
        {
            get; set;
        }

        public bool EsAltoRiesgo
        {
            get; set;
        }

        public System.Nullable<int> IdMovRetiro
        {
            get; set;
        }

        public System.Nullable<int> IdArpTarifa
        {
            get; set;
        }

        public bool EsExoneradoAportes
        {
            get; set;
        }

        /// <summary>
        /// The key and the two strings that follow it, DesTipoSalario and PreTipoSalario, are set
        /// independently, so they can disagree.
        /// </summary>
        public System.Nullable<int> IdTipoSalario
        {
            get; set;
        }

        public string DesTipoSalario
        {
            get; set;
        }

        public string PreTipoSalario
        {
            get; set;
        }
    }
}
