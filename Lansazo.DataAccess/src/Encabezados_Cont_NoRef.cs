/*
 * Holds one accounting entry line as a plain data object with no behavior: ids, amounts and dates
 * as auto-properties, then virtual object references and collections for related records, all set
 * and read by outside code.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.Collections.Generic;
    
    public class Encabezados_Cont_NoRef
    {
        /// <summary>
        /// Non-nullable ids and amounts default to 0 when never assigned, so 0 cannot be told apart
        /// from "not set"; the Nullable members start as null instead.
        /// </summary>
        public int IdEncabCont { get; set; }
        public int IdEncab { get; set; }
        public int IdCuenta { get; set; }
        /// <summary>
        /// Debito and Credito are separate fields rather than one signed amount, and nothing here
        /// stops both from being non-zero on the same line.
        /// </summary>
        public decimal Debito { get; set; }
        public decimal Credito { get; set; }
        public string Nota { get; set; }
        public int IdCliente { get; set; }
        public Nullable<int> IdClienteBanco { get; set; }
        public Nullable<int> IdInventario { get; set; }
        public string DocReferencia { get; set; }
        public Nullable<decimal> RetencionBase { get; set; }
        public Nullable<decimal> RetencionPorc { get; set; }
        public Nullable<System.DateTime> Vence { get; set; }
        public Nullable<int> IdCentroCosto { get; set; }
        public Nullable<int> IdAbonaDoc { get; set; }
        public Nullable<int> IdAbonaDif { get; set; }
        public Nullable<int> IdAbonaCheque { get; set; }
        public Nullable<bool> EsRevisado { get; set; }
        public bool EsDeducible { get; set; }
        public Nullable<int> IdEmpleado { get; set; }
        public Nullable<int> IdEncabMov { get; set; }
        public Nullable<int> IdEncabContAgrup { get; set; }
        public Nullable<int> IdInmueble { get; set; }
        public Nullable<System.DateTime> PeriodoIni { get; set; }
        public Nullable<System.DateTime> PeriodoFin { get; set; }
        public bool EsNotGAAP { get; set; }
        public bool EsIFRS { get; set; }
        /// <summary>
        /// DebitoExt, CreditoExt and ValorTRM are stored independently of Debito and Credito; no
        /// code here derives one set from the other.
        /// </summary>
        public decimal DebitoExt { get; set; }
        public decimal CreditoExt { get; set; }
        public decimal ValorTRM { get; set; }
        public Nullable<int> IdMoneda { get; set; }
        public Nullable<int> IdAbonaDocDet { get; set; }
        public Nullable<System.DateTime> FechaCreacion { get; set; }
        public Nullable<System.DateTime> FechaUltModificacion { get; set; }
        public string CruceDoc { get; set; }
        public Nullable<decimal> RetFuenteReal { get; set; }
    
        /// <summary>
        /// Navigation members are virtual so a subclass can override them; the collections are not
        /// initialized here and stay null until assigned.
        /// </summary>
        public virtual CentroCostos_NoRef CentroCostos { get; set; }
        public virtual ICollection<ConciliacionBanc_MovContable_NoRef> ConciliacionBanc_MovContable { get; set; }
        public virtual Cuentas_NoRef Cuentas { get; set; }
        public virtual Monedas_NoRef Monedas { get; set; }
        public virtual ICollection<Inventarios_ActivosFijos_MovContable_NoRef> Inventarios_ActivosFijos_MovContable { get; set; }
        public virtual ICollection<MediosMag_IncluirMovContables_NoRef> MediosMag_IncluirMovContables { get; set; }
        public virtual ICollection<Encabezados_Cierres_Docs_Cont_NoRef> Encabezados_Cierres_Docs_Cont { get; set; }
        public virtual PH_Inmuebles_NoRef PH_Inmuebles { get; set; }
        public virtual Encabezados_Mov_NoRef Encabezados_Mov { get; set; }
        /// <summary>
        /// Three references share the type Clientes_NoRef, and nothing in this class ties each one
        /// to IdCliente, IdClienteBanco or any other id.
        /// </summary>
        public virtual Clientes_NoRef Clientes { get; set; }
        public virtual Clientes_NoRef Clientes1 { get; set; }
        public virtual Clientes_NoRef Clientes2 { get; set; }
        public virtual Encabezados_NoRef Encabezados { get; set; }
    }
}
