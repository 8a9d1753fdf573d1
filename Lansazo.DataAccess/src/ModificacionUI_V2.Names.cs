/*
 * Gives ModificacionUI_V2 many extra names for a small set of stored values. Each alias property
 * only forwards its get and set to one member: ErrorCode, ErrorMessage, IdNumber1, IdNumber2,
 * FechaCreacion or FechaUltModificacion. Every name in a group is the same storage, so writing
 * through one name changes what all the others read. For example, setting Estado = 3 makes
 * Resultado, Success and HubieronErrores read 3 as well. The factory methods and the Add helpers
 * are thin wrappers over the two constructors and the Ids list.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// The names under which the Common versions set and read ModificacionUI_V2's values. Aliases
    /// are no [DataMember], so the wire shape stays that of ModificacionUI_V2.cs.
    /// </summary>
    public partial class ModificacionUI_V2
    {
        /// <summary>
        /// The parameterless constructor sets nothing itself. Ids still starts as an empty list
        /// because of its initializer, so Add works right after construction.
        /// </summary>
        public ModificacionUI_V2() { }

        /// <summary>
        /// Stores both values through ErrorCode and ErrorMessage, so every code alias and every
        /// text alias returns them at once. For example, new ModificacionUI_V2(1, "x") gives Cod 1
        /// and Msg "x".
        /// </summary>
        public ModificacionUI_V2(int errorCode, string errorMessage)
        {
            ErrorCode = errorCode;
            ErrorMessage = errorMessage;
        }

        /// <summary>
        /// Get and GetInstance do the same thing. Each call builds a new instance, and nothing is
        /// cached or shared between calls.
        /// </summary>
        public static ModificacionUI_V2 Get(int errorCode, string errorMessage) => new ModificacionUI_V2(errorCode, errorMessage);
        public static ModificacionUI_V2 GetInstance(int errorCode, string errorMessage) => new ModificacionUI_V2(errorCode, errorMessage);
        /// <summary>
        /// sbNuevo builds the same empty reply as the parameterless constructor.
        /// </summary>
        public static ModificacionUI_V2 sbNuevo() => new ModificacionUI_V2();

        /// <summary>
        /// Returns ErrorCode, the same number that Resultado, resultado and the other int aliases
        /// give.
        /// </summary>
        public int GetResultado() => ErrorCode;
        /// <summary>
        /// Accepts null, which clears the date. AddedOn and FechaCreacion_ModificacionRegistro read
        /// whatever is set here.
        /// </summary>
        public void setFechaCreacion(DateTime? fecha) => FechaCreacion = fecha;
        public void setFechaUltModificacion(DateTime? fecha) => FechaUltModificacion = fecha;

        /// <summary>Ids of the records saved by one call.</summary>
        [DataMember]
        public List<int> Ids { get; set; } = new List<int>();
        /// <summary>
        /// ids carries no [DataMember], but assigning it replaces the list that the serialized Ids
        /// refers to. After null is assigned through Ids or ids, Add throws NullReferenceException.
        /// </summary>
        public List<int> ids { get => Ids; set => Ids = value; }
        /// <summary>
        /// Appends without checking for duplicates: Add(5) twice leaves the list [5, 5]. AgregarId
        /// goes through this same method.
        /// </summary>
        public void Add(int id) => Ids.Add(id);
        public void AgregarId(int id) => Add(id);

        /// <summary>
        /// VNombreVentana and VValorPK are stored and serialized on their own; no alias in this
        /// partial forwards to them.
        /// </summary>
        [DataMember]
        public string VNombreVentana { get; set; }

        [DataMember]
        public string VValorPK { get; set; }

        // Error code under the names the callers use.
        public int Cod { get => ErrorCode; set => ErrorCode = value; }
        /// <summary>
        /// Like Cod, every int property from here to Desde forwards to ErrorCode. Completo,
        /// Success, isSuccessful and Valido are ints, not bools, so with ErrorCode 0 they read 0
        /// and with ErrorCode 1 they read 1.
        /// </summary>
        public int CodError { get => ErrorCode; set => ErrorCode = value; }
        public int CodStatus { get => ErrorCode; set => ErrorCode = value; }
        public int Cod_Resp { get => ErrorCode; set => ErrorCode = value; }
        public int Code { get => ErrorCode; set => ErrorCode = value; }
        public int Codigo { get => ErrorCode; set => ErrorCode = value; }
        public int CodigoDevuelto { get => ErrorCode; set => ErrorCode = value; }
        public int CodigoError { get => ErrorCode; set => ErrorCode = value; }
        public int Completo { get => ErrorCode; set => ErrorCode = value; }
        public int Consecutivo { get => ErrorCode; set => ErrorCode = value; }
        public int Correctivo { get => ErrorCode; set => ErrorCode = value; }
        public int DatoNumerico { get => ErrorCode; set => ErrorCode = value; }
        public int DevolverCodigo { get => ErrorCode; set => ErrorCode = value; }
        public int Ejecucion { get => ErrorCode; set => ErrorCode = value; }
        public int Error { get => ErrorCode; set => ErrorCode = value; }
        public int ErrorNumero { get => ErrorCode; set => ErrorCode = value; }
        public int Estado { get => ErrorCode; set => ErrorCode = value; }
        public int EstadoModificacion { get => ErrorCode; set => ErrorCode = value; }
        public int ExisteError { get => ErrorCode; set => ErrorCode = value; }
        public int Flag { get => ErrorCode; set => ErrorCode = value; }
        public int Hecho { get => ErrorCode; set => ErrorCode = value; }
        /// <summary>
        /// Tipo turns this value into HuboError through != 0. Because it is ErrorCode, any nonzero
        /// code, such as -1 or 2, is reported there as an error, and only 0 is not.
        /// </summary>
        public int HubieronErrores { get => ErrorCode; set => ErrorCode = value; }
        public int IdError { get => ErrorCode; set => ErrorCode = value; }
        public int IdMsje { get => ErrorCode; set => ErrorCode = value; }
        public int IdDocumentos { get => ErrorCode; set => ErrorCode = value; }
        public int IntegerPropertyData { get => ErrorCode; set => ErrorCode = value; }
        public int ItemId { get => ErrorCode; set => ErrorCode = value; }
        public int ModificacionExitosa { get => ErrorCode; set => ErrorCode = value; }
        public int Modificaciones { get => ErrorCode; set => ErrorCode = value; }
        public int NroRegistros { get => ErrorCode; set => ErrorCode = value; }
        public int NumErr { get => ErrorCode; set => ErrorCode = value; }
        public int Operacion { get => ErrorCode; set => ErrorCode = value; }
        public int P { get => ErrorCode; set => ErrorCode = value; }
        public int Resultado { get => ErrorCode; set => ErrorCode = value; }
        public int Retorno { get => ErrorCode; set => ErrorCode = value; }
        public int Status { get => ErrorCode; set => ErrorCode = value; }
        public int Success { get => ErrorCode; set => ErrorCode = value; }
        public int VActiva { get => ErrorCode; set => ErrorCode = value; }
        public int Validacion { get => ErrorCode; set => ErrorCode = value; }
        public int Valido { get => ErrorCode; set => ErrorCode = value; }
        public int Valor { get => ErrorCode; set => ErrorCode = value; }
        public int code { get => ErrorCode; set => ErrorCode = value; }
        public int codigo { get => ErrorCode; set => ErrorCode = value; }
        public int error { get => ErrorCode; set => ErrorCode = value; }
        public int fallos { get => ErrorCode; set => ErrorCode = value; }
        public int iCodErr { get => ErrorCode; set => ErrorCode = value; }
        public int intOperacion { get => ErrorCode; set => ErrorCode = value; }
        public int isSuccessful { get => ErrorCode; set => ErrorCode = value; }
        public int result { get => ErrorCode; set => ErrorCode = value; }
        public int resultado { get => ErrorCode; set => ErrorCode = value; }
        public int state { get => ErrorCode; set => ErrorCode = value; }
        public int CampoErroresG1 { get => ErrorCode; set => ErrorCode = value; }
        /// <summary>
        /// Desde and Hasta do not form a range: Desde is the error code and Hasta is the error
        /// text.
        /// </summary>
        public int Desde { get => ErrorCode; set => ErrorCode = value; }
        // Error text under the names the callers use.
        public string Mensaje { get => ErrorMessage; set => ErrorMessage = value; }
        /// <summary>
        /// Like Mensaje, every string property down to Excepciones forwards to ErrorMessage. Tipo
        /// passes Excepciones on as Errores, so the older-form reply carries this same text.
        /// </summary>
        public string Msj { get => ErrorMessage; set => ErrorMessage = value; }
        public string MensajeError { get => ErrorMessage; set => ErrorMessage = value; }
        public string DescErr { get => ErrorMessage; set => ErrorMessage = value; }
        public string Descripcion { get => ErrorMessage; set => ErrorMessage = value; }
        public string DescripcionError { get => ErrorMessage; set => ErrorMessage = value; }
        public string DevolverMensaje { get => ErrorMessage; set => ErrorMessage = value; }
        public string DatoTexto { get => ErrorMessage; set => ErrorMessage = value; }
        public string ErrorMSG { get => ErrorMessage; set => ErrorMessage = value; }
        public string EstadoModificacionMSG { get => ErrorMessage; set => ErrorMessage = value; }
        public string Hasta { get => ErrorMessage; set => ErrorMessage = value; }
        public string MenError { get => ErrorMessage; set => ErrorMessage = value; }
        public string Mens { get => ErrorMessage; set => ErrorMessage = value; }
        public string MensajeDevuelto { get => ErrorMessage; set => ErrorMessage = value; }
        public string MensajeValidacion { get => ErrorMessage; set => ErrorMessage = value; }
        public string Message { get => ErrorMessage; set => ErrorMessage = value; }
        public string Modificacion { get => ErrorMessage; set => ErrorMessage = value; }
        public string MotivoRechazo { get => ErrorMessage; set => ErrorMessage = value; }
        public string Msg { get => ErrorMessage; set => ErrorMessage = value; }
        public string MsgError { get => ErrorMessage; set => ErrorMessage = value; }
        public string MsgValidacion { get => ErrorMessage; set => ErrorMessage = value; }
        public string Referencia { get => ErrorMessage; set => ErrorMessage = value; }
        public string StringPropertyData { get => ErrorMessage; set => ErrorMessage = value; }
        public string TxtMsje { get => ErrorMessage; set => ErrorMessage = value; }
        public string VMensaje { get => ErrorMessage; set => ErrorMessage = value; }
        public string descripcion { get => ErrorMessage; set => ErrorMessage = value; }
        public string descripcione { get => ErrorMessage; set => ErrorMessage = value; }
        public string listaValidaciones { get => ErrorMessage; set => ErrorMessage = value; }
        public string mensaje { get => ErrorMessage; set => ErrorMessage = value; }
        public string message { get => ErrorMessage; set => ErrorMessage = value; }
        public string msgerror { get => ErrorMessage; set => ErrorMessage = value; }
        public string msumessage { get => ErrorMessage; set => ErrorMessage = value; }
        public string pvrErrorDetalle { get => ErrorMessage; set => ErrorMessage = value; }
        public string sDesErr { get => ErrorMessage; set => ErrorMessage = value; }
        public string strMensaje { get => ErrorMessage; set => ErrorMessage = value; }
        public string uimodif_valorinicial { get => ErrorMessage; set => ErrorMessage = value; }
        public string Documento { get => ErrorMessage; set => ErrorMessage = value; }
        public string Excepciones { get => ErrorMessage; set => ErrorMessage = value; }
        // Id of the saved record (IdNumber1) and its second number (IdNumber2).
        public int Id { get => IdNumber1; set => IdNumber1 = value; }
        /// <summary>
        /// Id, id and the names down to EntidadGuardada all share IdNumber1. Tipo copies
        /// EntidadGuardada, so setting Id = 12 makes the older-form reply report 12 as its saved
        /// entity.
        /// </summary>
        public int id { get => IdNumber1; set => IdNumber1 = value; }
        public int IdEncab { get => IdNumber1; set => IdNumber1 = value; }
        public int IdEncabMovRef { get => IdNumber1; set => IdNumber1 = value; }
        public int IdRegistro { get => IdNumber1; set => IdNumber1 = value; }
        public int ModelObject { get => IdNumber1; set => IdNumber1 = value; }
        public int PkId { get => IdNumber1; set => IdNumber1 = value; }
        public int VCodigoModUI { get => IdNumber1; set => IdNumber1 = value; }
        public int EntidadGuardada { get => IdNumber1; set => IdNumber1 = value; }
        /// <summary>
        /// These four names share IdNumber2, which is separate from IdNumber1: setting IdDireccion
        /// leaves Id unchanged.
        /// </summary>
        public int IdDireccion { get => IdNumber2; set => IdNumber2 = value; }
        public int idListaMater { get => IdNumber2; set => IdNumber2 = value; }
        public int NumeroDocumento { get => IdNumber2; set => IdNumber2 = value; }
        public int ValoresBD { get => IdNumber2; set => IdNumber2 = value; }
        // Dates of the saved record.
        public DateTime? FechaCreacion_ModificacionRegistro { get => FechaCreacion; set => FechaCreacion = value; }
        /// <summary>
        /// Nullable like FechaCreacion. Setting AddedOn = null clears the value that
        /// setFechaCreacion and FechaCreacion_ModificacionRegistro also reach.
        /// </summary>
        public DateTime? AddedOn { get => FechaCreacion; set => FechaCreacion = value; }
        public DateTime? FechaUltModificacion_ModificacionRegistro { get => FechaUltModificacion; set => FechaUltModificacion = value; }
        /// <summary>
        /// ModifiedOn shares FechaUltModificacion with setFechaUltModificacion and
        /// FechaUltModificacion_ModificacionRegistro.
        /// </summary>
        public DateTime? ModifiedOn { get => FechaUltModificacion; set => FechaUltModificacion = value; }
    }
}
