/*
 * Holds one row of VNomina_NE_Encabezados as auto-properties with no methods. Callers create it
 * with the parameterless constructor and set each property themselves; nothing is validated or
 * derived.
 */
using System;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Plain copy of VNomina_NE_Encabezados for the REST service: its columns only, with no tracking, notification or links.
    /// </summary>
    public class VNomina_NE_Encabezados_NoRef
    {
        public VNomina_NE_Encabezados_NoRef()
        {
        }

        /// <summary>
        /// The int columns and ValorTRM are non-nullable, so an unset one reads as 0, while every
        /// string property reads as null until assigned.
        /// </summary>
        public int IdNomina { get; set; }

        public int CodNomina { get; set; }

        public string NomNomina { get; set; }

        public int IdEmpresa { get; set; }

        public string EmpresaNombre { get; set; }

        public string IdPrefijo { get; set; }

        public string NomPrefijo { get; set; }

        public int NumDocumento { get; set; }

        public int IdTipo { get; set; }

        public int CodTipo { get; set; }

        public string NomTipo { get; set; }

        public int IdPeriodo { get; set; }

        public string NomPeriodo { get; set; }

        public string Abrev { get; set; }

        public decimal ValorTRM { get; set; }

        public string CodMedPago { get; set; }

        public string NomMedPago { get; set; }

        public string NomFormaPago { get; set; }

        public string NeTokenDian { get; set; }

        public string NeTokenPassword { get; set; }

        /// <summary>
        /// Unlike the Empl fields on VNomina_NE_Detalles_NoRef, the Empr fields are all strings and
        /// carry no identification type or municipality and department codes.
        /// </summary>
        public string EmprNumIdentificacion { get; set; }

        public string EmprDV { get; set; }

        public string EmprNombre1 { get; set; }

        public string EmprNombre2 { get; set; }

        public string EmprApellido1 { get; set; }

        public string EmprApellido2 { get; set; }

        public string EmprDireccion { get; set; }

        public string EmprCodPais { get; set; }

        public string EMail { get; set; }
    }
}
