/*
 * Holds one row of the RIPS report as a flat set of auto-properties with no logic of its own,
 * filled by setting properties on an instance made with the empty constructor. The columns fall
 * into header and document fields, lookup names (most in a Nom…/Abrev… pair), and the person
 * groups Paciente_, Conductor_, Elaboro_, Solicitante_, Medico_ and Enfermero_, each with its own
 * IdCliente… column further down. Whether a column can be absent is fixed by its type. A nullable
 * member holds null when unset, while a plain int, decimal or DateTime holds 0 or
 * DateTime.MinValue, which callers cannot tell apart from a real zero.
 */
using System;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Plain copy of GetInformeRIPS_Result for the REST service: its columns only, with no tracking, notification or links.
    /// </summary>
    public class GetInformeRIPS_Result_NoRef
    {
        /// <summary>
        /// Leaves every property at its type's default; no column is required at construction.
        /// </summary>
        public GetInformeRIPS_Result_NoRef()
        {
        }

        public int IdEncab { get; set; }

        public int IdDocumento { get; set; }

        public string CodDocumento { get; set; }

        public string NomPrefijo { get; set; }

        public int NumDocumento { get; set; }

        public System.DateTime? FechaDoc { get; set; }

        public int IdRip { get; set; }

        /// <summary>
        /// Nullable, unlike IdEncab above, so a row without this value keeps null instead of 0.
        /// </summary>
        public int? IdEncabMov { get; set; }

        public string NumConsecutivo { get; set; }

        public string CodDiagnostico { get; set; }

        public string Diagnostico { get; set; }

        public string NomTipoArea { get; set; }

        public string AbrevTipoArea { get; set; }

        public string NomClaseServicio { get; set; }

        public string AbrevClaseServicio { get; set; }

        public string NomTipoAfiliacion { get; set; }

        public string NomTipoHora { get; set; }

        public string AbrevTipoHora { get; set; }

        public string NomTipoTransporte { get; set; }

        public string AbrevTipoTransporte { get; set; }

        public string NomTipoDia { get; set; }

        public string AbrevTipoDia { get; set; }

        public string Paciente_Ident { get; set; }

        public string Paciente_Nombres { get; set; }

        /// <summary>
        /// Held as text, so sorting or comparing goes by string order, where "9" sorts after "10";
        /// parse it before doing arithmetic.
        /// </summary>
        public string Edad { get; set; }

        public string Conductor_Ident { get; set; }

        public string Conductor_Nombres { get; set; }

        public string Conductor_CodigoInterno { get; set; }

        public string Elaboro_Ident { get; set; }

        public string Elaboro_Nombres { get; set; }

        public string Solicitante_Ident { get; set; }

        public string Solicitante_DV { get; set; }

        public string Solicitante_Nombres { get; set; }

        public string Autoriza { get; set; }

        public string NumOrdenamiento { get; set; }

        public string Origen { get; set; }

        public string Destino { get; set; }

        /// <summary>
        /// Plain DateTime, so an unset value reads as DateTime.MinValue, whereas HoraServicio below
        /// reads as null.
        /// </summary>
        public System.DateTime HoraSolicitud { get; set; }

        public System.DateTime? HoraServicio { get; set; }

        public string Medico_Ident { get; set; }

        public string Medico_Nombres { get; set; }

        public string Medico_CodigoInterno { get; set; }

        public string Enfermero_Ident { get; set; }

        public string Enfermero_Nombres { get; set; }

        public string Enfermero_CodigoInterno { get; set; }

        public string Ambulancia_Abrev { get; set; }

        public string Ambulancia_Nombre { get; set; }

        /// <summary>
        /// Only the Conductor, Medico and Enfermero ids are nullable; the Elaboro, Paciente and
        /// Solicitante ids read as 0 when unset.
        /// </summary>
        public int? IdClienteConductor { get; set; }

        public int IdClienteElaboro { get; set; }

        public int IdClientePaciente { get; set; }

        public int IdClienteSolicitante { get; set; }

        public int? IdClienteMedico { get; set; }

        public int? IdClienteEnfermero { get; set; }

        public string AbrevTipoServicio { get; set; }

        public string NomTipoServicio { get; set; }

        public int IdServicio { get; set; }

        public decimal ValorUnitario { get; set; }

        public string CodAgrup1 { get; set; }

        public string NomAgrup1 { get; set; }
    }
}
