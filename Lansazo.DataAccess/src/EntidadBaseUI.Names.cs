/*
 * Lets callers read and write EntidadBaseUI's result under many names, all backed by a few real
 * members. The int aliases read and write Codigo, and the string aliases read and write
 * Descripcion. Activo and the three names after it mirror VActiva. The error names either equal
 * Error or invert it. ResultadoEsError and its two forwarders set Error and the text together.
 * AddMessage appends text and does not replace it.
 */
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// The names under which the Common versions set and read EntidadBaseUI's values. Aliases are
    /// no [DataMember], so only Codigo, Descripcion, VActiva and the members below cross the wire.
    /// </summary>
    public partial class EntidadBaseUI
    {
        /// <summary>True when the operation failed.</summary>
        [DataMember]
        public bool Error { get; set; }

        /// <summary>Information beside Descripcion (a document number, an error's detail).</summary>
        [DataMember]
        public string Adicional { get; set; }

        /// <summary>
        /// Appends with no separator: "Saved" + " #12" gives "Saved #12". C# concatenation treats a
        /// null Descripcion as empty, so the first call on a null text stores just mensaje.
        /// </summary>
        public void AddMessage(string mensaje) => Descripcion += mensaje;
        public void SetIsError(bool isError) => Error = isError;
        public bool VerificarSiError() => Error;
        /// <summary>
        /// Writes the id into Codigo, so it reads back through Id, ID or any other int alias below.
        /// </summary>
        public void SetDataObjectUI(int id) => Codigo = id;
        public void SetInformationAdditional(string informacion) => Adicional = informacion;

        /// <summary>Marks the result failed with the given text.</summary>
        public void ResultadoEsError(string mensaje)
        {
            // Unlike AddMessage, this replaces Descripcion, so any text added before is lost.
            Error = true;
            Descripcion = mensaje;
        }

        /// <summary>
        /// Both forward to ResultadoEsError, so all three names have the same effect.
        /// </summary>
        public void AgregarResultadoError(string mensaje) => ResultadoEsError(mensaje);
        public void Fallido(string mensaje) => ResultadoEsError(mensaje);

        // Code or id of the record under the names the callers use.
        public int Id { get => Codigo; set => Codigo = value; }
        /// <summary>
        /// Every int alias shares the single Codigo value, so the last write under any name wins.
        /// For example, setting ID = 7 and then IdRegistro = 9 makes Id, ID and Codigo all read 9.
        /// </summary>
        public int ID { get => Codigo; set => Codigo = value; }
        public int IdEntidad { get => Codigo; set => Codigo = value; }
        public int IdRegistro { get => Codigo; set => Codigo = value; }
        public int ClaveRetorno { get => Codigo; set => Codigo = value; }
        public int Entidades { get => Codigo; set => Codigo = value; }
        public int Satisfactorio { get => Codigo; set => Codigo = value; }
        public int InsertoConExito { get => Codigo; set => Codigo = value; }
        public int IdRta { get => Codigo; set => Codigo = value; }
        public int idRetorno { get => Codigo; set => Codigo = value; }
        public int Updated { get => Codigo; set => Codigo = value; }
        public int Operacion { get => Codigo; set => Codigo = value; }
        public int id { get => Codigo; set => Codigo = value; }
        public int EntidadGuardada { get => Codigo; set => Codigo = value; }
        // Text under the names the callers use.
        public string Mensaje { get => Descripcion; set => Descripcion = value; }
        /// <summary>
        /// All string aliases share Descripcion, so setting Nombre to "A" makes Message, Texto and
        /// Errores read "A" too.
        /// </summary>
        public string Description { get => Descripcion; set => Descripcion = value; }
        public string Nombre { get => Descripcion; set => Descripcion = value; }
        public string Texto { get => Descripcion; set => Descripcion = value; }
        public string Text { get => Descripcion; set => Descripcion = value; }
        public string MensajeError { get => Descripcion; set => Descripcion = value; }
        public string ErrorMessage { get => Descripcion; set => Descripcion = value; }
        public string mensaje { get => Descripcion; set => Descripcion = value; }
        public string valor { get => Descripcion; set => Descripcion = value; }
        public string Observacion { get => Descripcion; set => Descripcion = value; }
        public string Observaciones { get => Descripcion; set => Descripcion = value; }
        public string MensajeRetorno { get => Descripcion; set => Descripcion = value; }
        public string strMensajeRetorno { get => Descripcion; set => Descripcion = value; }
        public string ErrorMensaje { get => Descripcion; set => Descripcion = value; }
        public string MsgErrorInterno { get => Descripcion; set => Descripcion = value; }
        public string DescripcionNom { get => Descripcion; set => Descripcion = value; }
        public string Message { get => Descripcion; set => Descripcion = value; }
        public string Errores { get => Descripcion; set => Descripcion = value; }
        /// <summary>
        /// These four names read and write VActiva, the flag that ActualizarCampos sets as the
        /// confirmation.
        /// </summary>
        public bool Activo { get => VActiva; set => VActiva = value; }
        public bool EsActivo { get => VActiva; set => VActiva = value; }
        public bool esActual { get => VActiva; set => VActiva = value; }
        public bool flagB { get => VActiva; set => VActiva = value; }
        // The error flag, and its inverse under the names that tell of success.
        public bool HayError { get => Error; set => Error = value; }
        /// <summary>
        /// These names read and write Error as it is, with no inversion.
        /// </summary>
        public bool HuboError { get => Error; set => Error = value; }
        public bool IsException { get => Error; set => Error = value; }
        public bool ErrorValidacion { get => Error; set => Error = value; }
        /// <summary>
        /// OK and each name below it hold no value of their own; they are the negation of Error.
        /// Setting OK = false sets Error = true, so Exito, Valido and EsValido then read false, and
        /// HayError reads true.
        /// </summary>
        public bool OK { get => !Error; set => Error = !value; }
        public bool Result { get => !Error; set => Error = !value; }
        public bool State { get => !Error; set => Error = !value; }
        public bool Estado { get => !Error; set => Error = !value; }
        public bool Exito { get => !Error; set => Error = !value; }
        public bool exito { get => !Error; set => Error = !value; }
        public bool Exitoso { get => !Error; set => Error = !value; }
        public bool EsValido { get => !Error; set => Error = !value; }
        public bool Valido { get => !Error; set => Error = !value; }
        public bool RegistroGuardado { get => !Error; set => Error = !value; }
        public bool TratamientoOK { get => !Error; set => Error = !value; }
        public bool IsSuccessfull { get => !Error; set => Error = !value; }
        public bool OpsOK { get => !Error; set => Error = !value; }
        public bool ActualizoConExito { get => !Error; set => Error = !value; }
        public bool EsResultadoExitoso { get => !Error; set => Error = !value; }
        /// <summary>
        /// BaseObject, Resultado and HayDatos follow the same inverse rule: each returns !Error,
        /// and setting one to true clears Error.
        /// </summary>
        public bool BaseObject { get => !Error; set => Error = !value; }
        public bool Resultado { get => !Error; set => Error = !value; }
        public bool HayDatos { get => !Error; set => Error = !value; }
    }
}
