/*
 * Holds one contract record as plain get/set properties: dates, a decimal salary, flags and
 * integer ids, plus single and collection properties that reach the related records. The class has
 * no logic of its own, and being partial it can be combined with other declarations.
 */
using System;
using System.Collections.Generic;
namespace Lansazo.DataAccess
{
    public partial class Nomina_Contratos_NoRef
    {
        /// <summary>
        /// The constructor assigns nothing, so every collection property stays null until a caller
        /// or loader sets it; check before iterating.
        /// </summary>
        public Nomina_Contratos_NoRef()
        {
        }
        public int IdContrato { get; set; }
        public int IdCliente { get; set; }
        public System.DateTime FechaIni { get; set; }
        /// <summary>
        /// FechaFin, FechaFinPrueba and FechaRetiro are nullable, so a contract can lack them; only
        /// FechaIni always holds a date.
        /// </summary>
        public System.DateTime? FechaFin { get; set; }
        public string Nota { get; set; }
        public bool EsActivo { get; set; }
        public decimal SueldoIni { get; set; }
        /// <summary>
        /// Each int? id may be null when the related record is absent; this class does not keep an
        /// id and its matching object property in step.
        /// </summary>
        public int? IdCargo { get; set; }
        public System.DateTime? FechaFinPrueba { get; set; }
        public System.DateTime? FechaRetiro { get; set; }
        public int? IdTipo { get; set; }
        public int? IdGrupo { get; set; }
        public int? IdPlantilla { get; set; }
        public int? IdEmpresa { get; set; }
        public int? IdTipoCot { get; set; }
        public int? IdSubTipoCot { get; set; }
        public bool EsDistribuirCC { get; set; }
        /// <summary>
        /// Being a non-nullable Int16, IdProcReteFte reads as 0 when never set, not null.
        /// </summary>
        public Int16 IdProcReteFte { get; set; }
        public bool EsAltoRiesgo { get; set; }
        public int? IdMovRetiro { get; set; }
        public int? IdPlantillaQuincena { get; set; }
        public int? IdPlantillaMensual { get; set; }
        public bool EsExoneradoAportes { get; set; }
        public int? IdTipoSalario { get; set; }
        public virtual ICollection<Nomina_Bases_PorContrato_NoRef> Nomina_Bases_PorContrato { get; set; }
        public virtual Nomina_Cargos_NoRef Nomina_Cargos { get; set; }
        public virtual Nomina_Motivos_Retiro_NoRef Nomina_Motivos_Retiro { get; set; }
        public virtual ICollection<Nomina_Contratos_CentroCostos_NoRef> Nomina_Contratos_CentroCostos { get; set; }
        public virtual ICollection<Nomina_Contratos_DocRecursos_NoRef> Nomina_Contratos_DocRecursos { get; set; }
        public virtual Nomina_Grupos_NoRef Nomina_Grupos { get; set; }
        public virtual Nomina_Plantillas_NoRef Nomina_Plantillas { get; set; }
        /// <summary>
        /// Nomina_Plantillas, Nomina_Plantillas1 and Nomina_Plantillas2 share one type, and nothing
        /// in this class says which of IdPlantilla, IdPlantillaQuincena or IdPlantillaMensual each
        /// follows.
        /// </summary>
        public virtual Nomina_Plantillas_NoRef Nomina_Plantillas1 { get; set; }
        public virtual Nomina_Plantillas_NoRef Nomina_Plantillas2 { get; set; }
        public virtual Nomina_SubTipos_Cotizantes_NoRef Nomina_SubTipos_Cotizantes { get; set; }
        public virtual Nomina_Tipos_Cotizantes_NoRef Nomina_Tipos_Cotizantes { get; set; }
        public virtual Nomina_TiposContratos_NoRef Nomina_TiposContratos { get; set; }
        public virtual ICollection<Nomina_ItemsProgramados_NoRef> Nomina_ItemsProgramados { get; set; }
        public virtual ICollection<Nomina_Movimientos_NoRef> Nomina_Movimientos { get; set; }
        public virtual ICollection<Nomina_Sueldos_NoRef> Nomina_Sueldos { get; set; }
        public virtual Empresas_NoRef Empresas { get; set; }
        public virtual Nomina_Contratos_TipoSalario_NoRef Nomina_Contratos_TipoSalario { get; set; }
        public virtual ICollection<Nomina_NE_Detalles_NoRef> Nomina_NE_Detalles { get; set; }
        public virtual Clientes_NoRef Clientes { get; set; }
    }
}
