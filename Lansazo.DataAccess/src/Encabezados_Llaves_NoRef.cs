/*
 * Holds one header-key record as plain auto-properties with no change tracking or events. IdKey is
 * the only non-nullable value; every other value is a nullable value type or a string, so a field
 * that is never set stays null instead of taking zero, false or a default date.
 */
namespace Lansazo.DataAccess
{
    using System;
    
    public partial class Encabezados_Llaves_NoRef
    {
        /// <summary>
        /// As a plain int, IdKey reads 0 on a new instance until it is assigned, unlike every other
        /// property here.
        /// </summary>
        public int IdKey { get; set; }
        public Nullable<int> IdEncab { get; set; }
        public Nullable<int> IdEmpresa { get; set; }
        public Nullable<int> IdDocumento { get; set; }
        public string IdPrefijo { get; set; }
        public Nullable<int> NumDocumento { get; set; }
        public string NumDocumentoExt { get; set; }
        public Nullable<System.DateTime> Fecha { get; set; }
        public Nullable<System.DateTime> Vence { get; set; }
        public Nullable<int> IdCliente1 { get; set; }
        public Nullable<int> IdCliente1_IdDir { get; set; }
        public Nullable<int> IdCliente2 { get; set; }
        public Nullable<int> IdMoneda { get; set; }
        public string Nota { get; set; }
        public Nullable<int> IdFormaPago { get; set; }
        public string NomPc { get; set; }
        public Nullable<bool> EsAnulado { get; set; }
        public Nullable<bool> EsBloqueado { get; set; }
        public Nullable<bool> EsRevisado { get; set; }
        public Nullable<bool> EsImpreso { get; set; }
        public string IdAutomotor { get; set; }
        public Nullable<int> IdClienteVend { get; set; }
        public Nullable<int> IdContacto { get; set; }
        public Nullable<int> IdTipo { get; set; }
        public Nullable<System.DateTime> FechaIni { get; set; }
        public Nullable<System.DateTime> FechaFin { get; set; }
        public Nullable<int> FinanNumCuotas { get; set; }
        /// <summary>
        /// FinanInteres is a nullable decimal, so it keeps exact base-10 values and can also be
        /// null when there is no figure.
        /// </summary>
        public Nullable<decimal> FinanInteres { get; set; }
        public Nullable<System.DateTime> FinanFechaIni { get; set; }
        public Nullable<bool> FinanDebe { get; set; }
        public string IdEstado { get; set; }
        public Nullable<int> IdClienteProp { get; set; }
        public Nullable<int> IdInmueble { get; set; }
        public Nullable<int> IdSucursal { get; set; }
        public Nullable<int> IdMesa { get; set; }
        /// <summary>
        /// IdTipoKey is a short, unlike the int identifiers, so a value assigned to it must fit
        /// between -32768 and 32767.
        /// </summary>
        public Nullable<short> IdTipoKey { get; set; }
    }
}
