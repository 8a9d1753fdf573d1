/*
 * Holds one Clientes_Prospectos_Especial_NoRef row as plain data: an integer identifier, forty
 * string values Especial_01 through Especial_40, and a reference to a Clientes_Prospectos_NoRef
 * object. Setters only store values, with no change tracking, notification or validation, so any
 * string may be null or empty.
 */
namespace Lansazo.DataAccess
{
    public class Clientes_Prospectos_Especial_NoRef
    {
        /// <summary>
        /// Nothing in this type keeps this identifier in step with the Clientes_Prospectos
        /// reference, so a caller that changes one must set the other to match.
        /// </summary>
        public int IdProspecto { get; set; }

        /// <summary>
        /// All forty Especial properties share this shape: unconstrained strings whose meaning this
        /// type does not define.
        /// </summary>
        public string Especial_01 { get; set; }

        public string Especial_02 { get; set; }

        public string Especial_03 { get; set; }

        public string Especial_04 { get; set; }

        public string Especial_05 { get; set; }

        public string Especial_06 { get; set; }

        public string Especial_07 { get; set; }

        public string Especial_08 { get; set; }

        public string Especial_09 { get; set; }

        public string Especial_10 { get; set; }

        public string Especial_11 { get; set; }

        public string Especial_12 { get; set; }

        public string Especial_13 { get; set; }

        public string Especial_14 { get; set; }

        public string Especial_15 { get; set; }

        public string Especial_16 { get; set; }

        public string Especial_17 { get; set; }

        public string Especial_18 { get; set; }

        public string Especial_19 { get; set; }

        public string Especial_20 { get; set; }

        public string Especial_21 { get; set; }

        public string Especial_22 { get; set; }

        public string Especial_23 { get; set; }

        public string Especial_24 { get; set; }

        public string Especial_25 { get; set; }

        public string Especial_26 { get; set; }

        public string Especial_27 { get; set; }

        public string Especial_28 { get; set; }

        public string Especial_29 { get; set; }

        public string Especial_30 { get; set; }

        public string Especial_31 { get; set; }

        public string Especial_32 { get; set; }

        public string Especial_33 { get; set; }

        public string Especial_34 { get; set; }

        public string Especial_35 { get; set; }

        public string Especial_36 { get; set; }

        public string Especial_37 { get; set; }

        public string Especial_38 { get; set; }

        public string Especial_39 { get; set; }

        public string Especial_40 { get; set; }

        /// <summary>
        /// Virtual so a derived type can override its accessors; it stays null until something
        /// assigns it.
        /// </summary>
        public virtual Clientes_Prospectos_NoRef Clientes_Prospectos { get; set; }
    }
}
