using Lansazo.DataAccess;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace Lansazo.WcfService
{
    // These operations wait for their SOAP wrappers (issue 16); this part stays out of the build until they come in.
    public partial interface IZS_EncabezadosCont
    {
        [OperationContract]
        IEnumerable<VEncabezadosCont> VEncabezadosContGet(int[] ids);

        [Obsolete("Usar la siguiente versión con el mismo nombre terminado en '_vN'+1")]
        [OperationContract]
        EntidadBaseUI EncabezadosContSaveChanges(Encabezados_Cont encCont);

        /// <summary>
        /// Validates without saving and returns the same result type as
        /// EncabezadosContSaveChanges_V2, so a caller can check first and then save.
        /// </summary>
        [OperationContract]
        ModificacionUI_V2 EncabezadosContValidate(Encabezados_Cont encCont);

        [OperationContract]
        ModificacionUI_V2 EncabezadosContSaveChanges_V2(Encabezados_Cont encCont);

        /// <summary>
        /// Each inner list is one group of accounting entries to record against the header enc; the
        /// returned ids belong to the generated results.
        /// </summary>
        [OperationContract]
        List<int> Encabezados_ContByDoc(List<List<Encabezados_Cont>> encContList, Encabezados enc);

        [OperationContract]
        IEnumerable<VEncabezadosCont> VExtractoCuentaGet(int idInmueble, DateTime periodIni);
    }
}
