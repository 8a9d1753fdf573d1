using Lansazo.DataAccess;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace Lansazo.WcfService
{
    // Out of the build: the back ends of these operations call a member that nothing tells (the WcfService csproj names it on their Remove lines).
    public partial interface IZS_Encabezados
    {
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

        [OperationContract]
        List<int> EncabezadosSinMovs(int idElaboro, int idDocumento);
    }
}
