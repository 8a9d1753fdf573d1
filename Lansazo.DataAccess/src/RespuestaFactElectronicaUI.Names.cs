/*
 * Gives two reply classes extra property names that read and write their existing members, so each
 * alias and its original hold the same value.
 */
namespace Lansazo.DataAccess
{
    /// <summary>The names under which the Common versions fill the e-invoice replies.</summary>
    public partial class RespuestaFactElectronicaUI
    {
        /// <summary>
        /// The property shares its name with its type ErrorMessage, which C# allows, and it holds
        /// the same object as CodeErrorValidation.
        /// </summary>
        public ErrorMessage ErrorMessage { get => CodeErrorValidation; set => CodeErrorValidation = value; }
        public string Mensaje { get => mensaje; set => mensaje = value; }
        public int idEncab { get => IdEncab; set => IdEncab = value; }
    }

    public partial class RespuestaDocElectronicoUI
    {
        public ErrorMessage Respuesta { get => CodeErrorValidation; set => CodeErrorValidation = value; }
        public string Cufe { get => CUFE; set => CUFE = value; }
        public string Mensaje { get => MensajeRespuesta; set => MensajeRespuesta = value; }
        public int IdEstado { get => EstIdEstado; set => EstIdEstado = value; }
        public int IdProveedor { get => FeIdProveedor; set => FeIdProveedor = value; }
    }
}
