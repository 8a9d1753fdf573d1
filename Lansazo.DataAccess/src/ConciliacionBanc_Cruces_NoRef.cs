/*
 * Holds one cruce record as plain properties, pairing an IdMovExt with an IdMovCont and carrying
 * optional H_ values plus linked movement, account and client objects.
 */
using System;

namespace Lansazo.DataAccess
{
    public class ConciliacionBanc_Cruces_NoRef
    {
        public int IdMovExt { get; set; }

        public int IdMovCont { get; set; }

        /// <summary>
        /// The H_ properties are nullable, so null means no value, while the two non-nullable ids
        /// default to 0.
        /// </summary>
        public Nullable<int> H_IdCuenta { get; set; }

        public Nullable<int> H_IdCliente { get; set; }

        public string H_DocReferencia { get; set; }

        public Nullable<decimal> H_Valor { get; set; }

        /// <summary>
        /// These objects are set apart from the id properties, and nothing here keeps the two
        /// consistent.
        /// </summary>
        public virtual ConciliacionBanc_MovContable_NoRef ConciliacionBanc_MovContable { get; set; }

        public virtual ConciliacionBanc_MovExtracto_NoRef ConciliacionBanc_MovExtracto { get; set; }

        public virtual Cuentas_NoRef Cuentas { get; set; }

        public virtual Clientes_NoRef Clientes { get; set; }
    }
}
