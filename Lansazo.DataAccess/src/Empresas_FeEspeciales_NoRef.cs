/*
 * Plain data holder with the same IdEmpresa and twenty Especial text fields as
 * Empresas_FeEspeciales, but using auto-properties with no change notification or state tracking,
 * and linking to Empresas_NoRef.
 */
using System;

namespace Lansazo.DataAccess
{
    public class Empresas_FeEspeciales_NoRef
    {
        public Int32 IdEmpresa { get; set; }
        public String Especial_01 { get; set; }
        public String Especial_02 { get; set; }
        public String Especial_03 { get; set; }
        public String Especial_04 { get; set; }
        public String Especial_05 { get; set; }
        public String Especial_06 { get; set; }
        public String Especial_07 { get; set; }
        public String Especial_08 { get; set; }
        public String Especial_09 { get; set; }
        public String Especial_10 { get; set; }
        public String Especial_11 { get; set; }
        public String Especial_12 { get; set; }
        public String Especial_13 { get; set; }
        public String Especial_14 { get; set; }
        public String Especial_15 { get; set; }
        public String Especial_16 { get; set; }
        public String Especial_17 { get; set; }
        public String Especial_18 { get; set; }
        public String Especial_19 { get; set; }
        public String Especial_20 { get; set; }
        /// <summary>
        /// Virtual, so a derived type can override it. Setting it copies no id and sets no
        /// back-reference.
        /// </summary>
        public virtual Empresas_NoRef Empresas { get; set; }
}
}
