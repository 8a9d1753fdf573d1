using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// The names under which the Common versions set and read ModificacionUI's values.
    /// </summary>
    public partial class ModificacionUI
    {
        public int Id { get => IdObjeto; set => IdObjeto = value; }
        public int IdNumber1 { get => IdObjeto; set => IdObjeto = value; }
        public int IdNumber2 { get => NumObjeto; set => NumObjeto = value; }
        public string Mensaje { get => MensajeError; set => MensajeError = value; }
        public string MotivoRechazo { get => MensajeError; set => MensajeError = value; }
        public void DefinirError(string mensaje) => MensajeError = mensaje;

        /// <summary>The error code of the operation (0 when none), as General.ConvertFromNewV2ToModificacionUI narrows it to short.</summary>
        [DataMember]
        public short HuboError { get; set; }

        // The saved record's id, its number read back from the database, and the error text, under the names General.cs uses.
        public int EntidadGuardada { get => IdObjeto; set => IdObjeto = value; }
        public int ValoresBD { get => NumObjeto; set => NumObjeto = value; }
        public string Errores { get => MensajeError; set => MensajeError = value; }
    }
}
