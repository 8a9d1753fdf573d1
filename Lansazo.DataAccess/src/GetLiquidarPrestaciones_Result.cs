/*
 * Carries one set of values for DataContractSerializer. The class is a data contract with
 * IsReference = true, and each of its 17 public properties is a DataMember, so the serializer
 * reads and writes the properties while the private fields themselves are left out. Every setter
 * first compares the incoming value with the stored one using == and returns early when they
 * match; otherwise it overwrites the field. The setters hold no other logic, so values can be set
 * in any order.
 */
using System;
using System.Linq.Expressions;
using System.Runtime.Serialization;


namespace Lansazo.DataAccess
{
    /// <summary>
    /// IsReference = true makes the serializer write each instance once with an id and emit
    /// references for later occurrences. An object that appears several times in a graph, or in a
    /// cycle, is therefore not duplicated and comes back as one shared instance.
    /// </summary>
    [DataContract(IsReference = true)]
    public class GetLiquidarPrestaciones_Result
    {

        /// <summary>
        /// Fields without an access modifier are private. They start at 0 for the ints and the
        /// decimal, and at null for the nullable and string fields.
        /// </summary>
        int idEncabField;
        int idClienteField;
        int idItemField;
        decimal cantidadField;
        System.Nullable<decimal> valorField;
        System.Nullable<System.DateTime> fechaIniMovField;
        System.Nullable<System.DateTime> fechaFinMovField;
        System.Nullable<decimal> cantidadHabilField;
        System.Nullable<System.DateTime> fechaIniVacField;
        System.Nullable<System.DateTime> fechaFinVacField;
        System.Nullable<System.DateTime> fechaField;
        string descripNumField;
        string cli1IdentificacionField;
        string nomCompletoField;
        string nomItemField;
        string nomCentroCostoField;
        string diagnosticoField;

        [DataMember]
        public int IdEncab
        {
            get { return idEncabField; }
            set
            {
                if ((idEncabField == value)) return;
                idEncabField = value;
            }
        }

        [DataMember]
        public int IdCliente
        {
            get { return idClienteField; }
            set
            {
                if ((idClienteField == value)) return;
                idClienteField = value;
            }
        }

        [DataMember]
        public int IdItem
        {
            get { return idItemField; }
            set
            {
                if ((idItemField == value)) return;
                idItemField = value;
            }
        }

        [DataMember]
        public decimal Cantidad
        {
            get { return cantidadField; }
            set
            {
                // decimal == ignores scale. If Cantidad holds 5.00m and 5.0m is assigned, the two
                // compare equal and the setter returns, so the object keeps 5.00m, which still
                // prints as "5.00".
                if ((cantidadField == value)) return;
                cantidadField = value;
            }
        }

        [DataMember]
        public System.Nullable<decimal> Valor
        {
            get { return valorField; }
            set
            {
                // The lifted == on Nullable<decimal> treats two nulls as equal and null against
                // any number as unequal. Assigning null over 3m clears Valor, while assigning null
                // over null returns early.
                if ((valorField == value)) return;
                valorField = value;
            }
        }

        [DataMember]
        public System.Nullable<System.DateTime> FechaIniMov
        {
            get { return fechaIniMovField; }
            set
            {
                // DateTime == compares ticks and ignores Kind. Assigning a Utc value with the same
                // ticks as a stored Local one returns early, so the Local value stays.
                if ((fechaIniMovField == value)) return;
                fechaIniMovField = value;
            }
        }

        [DataMember]
        public System.Nullable<System.DateTime> FechaFinMov
        {
            get { return fechaFinMovField; }
            set
            {
                if ((fechaFinMovField == value)) return;
                fechaFinMovField = value;
            }
        }

        [DataMember]
        public System.Nullable<decimal> CantidadHabil
        {
            get { return cantidadHabilField; }
            set
            {
                if ((cantidadHabilField == value)) return;
                cantidadHabilField = value;
            }
        }

        [DataMember]
        public System.Nullable<System.DateTime> FechaIniVac
        {
            get { return fechaIniVacField; }
            set
            {
                if ((fechaIniVacField == value)) return;
                fechaIniVacField = value;
            }
        }

        [DataMember]
        public System.Nullable<System.DateTime> FechaFinVac
        {
            get { return fechaFinVacField; }
            set
            {
                if ((fechaFinVacField == value)) return;
                fechaFinVacField = value;
            }
        }

        [DataMember]
        public System.Nullable<System.DateTime> Fecha
        {
            get { return fechaField; }
            set
            {
                if ((fechaField == value)) return;
                fechaField = value;
            }
        }

        [DataMember]
        public string DescripNum
        {
            get { return descripNumField; }
            set
            {
                // string == compares characters, not references, so an equal string held in
                // another instance is not stored. null and "" differ, so assigning "" replaces
                // null.
                if ((descripNumField == value)) return;
                descripNumField = value;
            }
        }

        [DataMember]
        public string Cli1Identificacion
        {
            get { return cli1IdentificacionField; }
            set
            {
                if ((cli1IdentificacionField == value)) return;
                cli1IdentificacionField = value;
            }
        }

        [DataMember]
        public string NomCompleto
        {
            get { return nomCompletoField; }
            set
            {
                if ((nomCompletoField == value)) return;
                nomCompletoField = value;
            }
        }

        [DataMember]
        public string NomItem
        {
            get { return nomItemField; }
            set
            {
                if ((nomItemField == value)) return;
                nomItemField = value;
            }
        }

        [DataMember]
        public string NomCentroCosto
        {
            get { return nomCentroCostoField; }
            set
            {
                if ((nomCentroCostoField == value)) return;
                nomCentroCostoField = value;
            }
        }

        [DataMember]
        public string Diagnostico
        {
            get { return diagnosticoField; }
            set
            {
                if ((diagnosticoField == value)) return;
                diagnosticoField = value;
            }
        }
    }
}
