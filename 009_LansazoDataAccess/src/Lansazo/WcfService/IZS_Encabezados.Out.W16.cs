using Lansazo.DataAccess;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace Lansazo.WcfService
{
    // These operations wait for their SOAP wrappers (issue 16); this part stays out of the build until they come in.
    public partial interface IZS_Encabezados
    {
        [OperationContract]
        ModificacionUI_V2 EncabezadosSaveChanges_V2(Encabezados Encabezado);

        [Obsolete("Usar la siguiente versión con el mismo nombre terminado en '_vN'+1")]
        [OperationContract]
        ModificacionUI EncabezadosSaveChanges(Encabezados Encabezado);

        /// <summary>
        /// Superseded by the _V2 overload, which can leave out the header itself through IdEncab.
        /// </summary>
        [Obsolete("Usar la siguiente versión con el mismo nombre terminado en '_vN'+1 (MIGRADO)")]
        [OperationContract]
        bool EncabezadoNumeracionDuplicado(int empresa, string prefijo, int NumDocumento, int tipDocumento);

        /// <summary>
        /// IdEncab defaults to 0 for a new header; when editing, pass the current id so its own
        /// number is not counted as a duplicate.
        /// </summary>
        [OperationContract]
        bool EncabezadoNumeracionDuplicado_V2(int empresa, string prefijo, int NumDocumento, int tipDocumento, int IdEncab = 0);

        /// <summary>
        /// Takes its input as an array of strings rather than a typed request.
        /// </summary>
        [OperationContract]
        DocumentoInialUI EncabezadosInitialDoc(string[] txtObjects);

        [Obsolete("Usar la siguiente versión con el mismo nombre terminado en '_vN'+1")]
        [OperationContract]
        EntidadBaseUI EstadosSaveChanges(Encabezados_Estados estado);

        [OperationContract]
        ModificacionUI_V2 EstadosSaveChanges_V2(Encabezados_Estados estado);

        /// <summary>
        /// Returns an array of strings for the given header.
        /// </summary>
        [OperationContract]
        string[] EncRestringidoPorLLave(Encabezados enc);
    }
}
