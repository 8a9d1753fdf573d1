/*
 * Holds the same 17 property names and types as GetLiquidarPrestaciones_Result as plain read/write
 * properties, but without data-contract attributes and without the equality check. Each getter
 * returns its private field and each setter overwrites it unconditionally. The class is partial,
 * so other declarations may add members to it.
 */
using System;

namespace Lansazo.DataAccess
{
    public partial class GetLiquidarPrestaciones_Result_NoRef
    {

        /// <summary>
        /// The int and decimal fields start at 0, so an unset IdEncab, IdCliente, IdItem or
        /// Cantidad reads the same as an explicit 0.
        /// </summary>
        private int idEncabField;
        private int idClienteField;
        private int idItemField;
        /// <summary>
        /// Because the setter always stores, the decimal scale follows the last assignment. Holding
        /// 5.00m and assigning 5.0m leaves 5.0m, which prints as "5.0", whereas the checking setter
        /// in GetLiquidarPrestaciones_Result keeps 5.00m.
        /// </summary>
        private decimal cantidadField;
        /// <summary>
        /// Valor and CantidadHabil are nullable, so null stays distinct from 0. Reading .Value
        /// while null throws InvalidOperationException.
        /// </summary>
        private Nullable<decimal> valorField;
        /// <summary>
        /// The date fields are null until set. Assigning a DateTime with the same ticks but a
        /// different Kind replaces the stored one, so the Kind always matches the last assignment.
        /// </summary>
        private Nullable<System.DateTime> fechaIniMovField;
        private Nullable<System.DateTime> fechaFinMovField;
        private Nullable<decimal> cantidadHabilField;
        private Nullable<System.DateTime> fechaIniVacField;
        private Nullable<System.DateTime> fechaFinVacField;
        private Nullable<System.DateTime> fechaField;
        /// <summary>
        /// String fields start as null and accept null or empty text as given. Code reading
        /// DescripNum, Cli1Identificacion, NomCompleto, NomItem, NomCentroCosto or Diagnostico must
        /// handle both.
        /// </summary>
        private string descripNumField;
        private string cli1IdentificacionField;
        private string nomCompletoField;
        private string nomItemField;
        private string nomCentroCostoField;
        private string diagnosticoField;
        /// <summary>
        /// All 17 properties share this shape, with no check and no side effect. Assigning the
        /// current value again changes nothing, and the properties can be set in any order.
        /// </summary>
        public int IdEncab
        {
            get
            {
                return this.idEncabField;
            }
            set
            {
                this.idEncabField = value;
            }
        }
        public int IdCliente
        {
            get
            {
                return this.idClienteField;
            }
            set
            {
                this.idClienteField = value;
            }
        }
        public int IdItem
        {
            get
            {
                return this.idItemField;
            }
            set
            {
                this.idItemField = value;
            }
        }
        public decimal Cantidad
        {
            get
            {
                return this.cantidadField;
            }
            set
            {
                this.cantidadField = value;
            }
        }
        public Nullable<decimal> Valor
        {
            get
            {
                return this.valorField;
            }
            set
            {
                this.valorField = value;
            }
        }
        public Nullable<System.DateTime> FechaIniMov
        {
            get
            {
                return this.fechaIniMovField;
            }
            set
            {
                this.fechaIniMovField = value;
            }
        }
        public Nullable<System.DateTime> FechaFinMov
        {
            get
            {
                return this.fechaFinMovField;
            }
            set
            {
                this.fechaFinMovField = value;
            }
        }
        public Nullable<decimal> CantidadHabil
        {
            get
            {
                return this.cantidadHabilField;
            }
            set
            {
                this.cantidadHabilField = value;
            }
        }
        public Nullable<System.DateTime> FechaIniVac
        {
            get
            {
                return this.fechaIniVacField;
            }
            set
            {
                this.fechaIniVacField = value;
            }
        }
        public Nullable<System.DateTime> FechaFinVac
        {
            get
            {
                return this.fechaFinVacField;
            }
            set
            {
                this.fechaFinVacField = value;
            }
        }
        public Nullable<System.DateTime> Fecha
        {
            get
            {
                return this.fechaField;
            }
            set
            {
                this.fechaField = value;
            }
        }
        public string DescripNum
        {
            get
            {
                return this.descripNumField;
            }
            set
            {
                this.descripNumField = value;
            }
        }
        public string Cli1Identificacion
        {
            get
            {
                return this.cli1IdentificacionField;
            }
            set
            {
                this.cli1IdentificacionField = value;
            }
        }
        public string NomCompleto
        {
            get
            {
                return this.nomCompletoField;
            }
            set
            {
                this.nomCompletoField = value;
            }
        }
        public string NomItem
        {
            get
            {
                return this.nomItemField;
            }
            set
            {
                this.nomItemField = value;
            }
        }
        public string NomCentroCosto
        {
            get
            {
                return this.nomCentroCostoField;
            }
            set
            {
                this.nomCentroCostoField = value;
            }
        }
        public string Diagnostico
        {
            get
            {
                return this.diagnosticoField;
            }
            set
            {
                this.diagnosticoField = value;
            }
        }
    }
}
