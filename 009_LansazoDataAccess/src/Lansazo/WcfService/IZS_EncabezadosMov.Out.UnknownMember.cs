using System;
using System.Collections.Generic;
using System.ServiceModel;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // Out of the build: the back ends of these operations call a member that nothing tells (the WcfService csproj names it on their Remove lines).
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

        [OperationContract]
        ModificacionUI_V2 EncabezadosMovSaveChanges_V2(Encabezados_Mov encMov);
    }
}
