using System;
using System.Collections.Generic;
using System.ServiceModel;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // These operations wait for their SOAP wrappers (issue 16); this part stays out of the build until they come in.
    public partial interface IZS_EncabezadosMov
    {
        /// <summary>
        /// [CREAR MOVIMIENTO] Guarda o Actualiza el movimiento
        /// </summary>
        /// <param name="encMov">Movimiento a guardar con la información diligenciada en la intefaz de vistas</param>
        /// <returns>Objeto con información principal del movimiento guardado</returns>
        [Obsolete("Se debe usar la version V2, es el mismo nombre con el sufijo _V2")]
        [OperationContract]
        EntidadBaseUI EncabezadosMovSaveChanges(Encabezados_Mov encMov);

        /// <summary>
        /// Validation without saving, paired with EncabezadosMovSaveChanges_V2.
        /// </summary>
        [OperationContract]
        ModificacionUI_V2 EncabezadosMovValidate(Encabezados_Mov encMov);

        [OperationContract]
        ModificacionUI_V2 EncabezadosMovSaveChanges_V2(Encabezados_Mov encMov);

        /// <summary>
        /// docOrig is a ref parameter: WCF sends it both ways, so the caller receives the value the
        /// service assigns.
        /// </summary>
        [OperationContract]
        bool Encabezado_MovCruzado(int idEncabMov, ref int docOrig);

        [OperationContract]
        int GenerarFormulaPorInventario(int idInv, int idEncabMov, int idEncab);

        [OperationContract]
        List<string> Encabezado_MovCruzadosList(int idEncab);

        [OperationContract]
        IEnumerable<EntidadBaseUI> IdEncabMov3FillsCombos(int idEncab);

        [OperationContract]
        bool validateCruceKit(int IdEncabMov);
    }
}
