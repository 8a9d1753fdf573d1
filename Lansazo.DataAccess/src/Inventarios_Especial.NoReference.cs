/*
 * Holds an inventory key, twenty string slots and a reference to an Inventarios_NoRef as plain
 * auto-properties. It has none of the change tracking, change notification or link fixup that
 * Inventarios_Especial performs, so setting any member here only stores the value.
 */
namespace Lansazo.DataAccess
{
    /// <summary>
    /// Nothing keeps IdInventario and Inventarios in step here, so a caller that changes one must
    /// update the other itself.
    /// </summary>
    public class Inventarios_Especial_NoRef
    {
        #region Primitive Properties
        public int IdInventario { get; set; }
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
        #endregion
        #region Navigation Properties
        /// <summary>
        /// Virtual, so a derived type can override this navigation property.
        /// </summary>
        public virtual Inventarios_NoRef Inventarios { get; set; }
        #endregion
    }
}
