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
    }
}
