/*
 * Carries the same members with the same types as GetNomina_Result, but as auto-properties with no
 * attributes and no equality check, so every assignment is stored exactly as given. Without
 * DataContract or IsReference, a DataContractSerializer would treat it as a plain type, writing
 * its public read/write properties and tracking no object identity.
 */
using System;
using Lansazo.DataAccess;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// There is no constructor, so IdEncab1 and Cliente start at 0 and every other member starts at
    /// null. Copying a GetNomina_Result into it member by member needs no conversions, because the
    /// types match.
    /// </summary>
    public class GetNomina_Result_NoRef
    {
        public Nullable<long> IndexRow { get; set; }
        public int IdEncab1 { get; set; }
        public int Cliente { get; set; }
        public Nullable<double> Sueldo { get; set; }
        public Nullable<double> HorasExtras { get; set; }
        public Nullable<double> AuxTransporte { get; set; }
        public Nullable<double> OtrosDevengados { get; set; }
        public Nullable<double> Salud { get; set; }
        public Nullable<double> Pension { get; set; }
        public Nullable<double> OtrosDeducibles { get; set; }
        public Nullable<decimal> Prima { get; set; }
        public Nullable<decimal> Cesantias { get; set; }
        public Nullable<decimal> IntCesan { get; set; }
        public Nullable<decimal> dias { get; set; }
        public Nullable<decimal> horas { get; set; }
        public Nullable<decimal> Basico { get; set; }
        public Nullable<decimal> diasIncap { get; set; }
        public Nullable<decimal> diasSueld { get; set; }
        public Nullable<decimal> diasLicen { get; set; }
        public Nullable<decimal> diasVaca { get; set; }
        public Nullable<decimal> diasHED { get; set; }
        public Nullable<decimal> diasHEN { get; set; }
        public Nullable<decimal> diasRN { get; set; }
        public Nullable<decimal> diasRDF { get; set; }
        public Nullable<decimal> diasHEDD { get; set; }
        public Nullable<decimal> diasHEND { get; set; }
        public Nullable<decimal> diasHD { get; set; }
        public Nullable<double> HED { get; set; }
        public Nullable<double> HEN { get; set; }
        public Nullable<double> RN { get; set; }
        public Nullable<double> RDF { get; set; }
        public Nullable<double> HEDD { get; set; }
        public Nullable<double> HEND { get; set; }
        public Nullable<double> HD { get; set; }
        public string Nota { get; set; }
        public Nullable<int> IdContrato { get; set; }
        public Nullable<decimal> diasAux { get; set; }
    }
}
