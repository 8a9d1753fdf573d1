/*
 * Holds one record of forty free-text string values, named Especial_01 to Especial_40, with an
 * integer IdCliente and a Clientes_NoRef reference. The class has no logic. Every member is an
 * auto-property, so it keeps whatever callers assign, and the strings and the reference start as
 * null.
 */
namespace Lansazo.DataAccess
{
    public class Clientes_Especial_NoRef
    {
        /// <summary>
        /// Defaults to 0 until set. Nothing in this class checks that it matches anything on
        /// Clientes.
        /// </summary>
        public int IdCliente { get; set; }
        /// <summary>
        /// The forty slots are independent of one another. None is required, trimmed or
        /// length-checked here.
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
        /// Virtual, so a subclass may override its getter and setter. It stays null until assigned.
        /// </summary>
        public virtual Clientes_NoRef Clientes { get; set; }
    }
}
