/*
 * Holds one record made of an integer key, forty independent text values and a reference to a
 * related Encabezados_NoRef object. It carries no logic, and being partial it can gain members
 * from another declaration of the same class.
 */
namespace Lansazo.DataAccess
{
    public partial class EncabezadosEspecial_NoRef
    {
        /// <summary>
        /// Integer key that defaults to 0 until it is assigned.
        /// </summary>
        public int IdEncab { get; set; }
        /// <summary>
        /// The forty string properties all start as null and are set independently. Their two-digit
        /// numbering keeps them in order when sorted by name, so Especial_02 comes before
        /// Especial_10.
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
        /// Declared virtual so a derived type can override its getter and setter. It starts as
        /// null, and no code in this class links it to IdEncab.
        /// </summary>
        public virtual Encabezados_NoRef Encabezados { get; set; }
    }
}
