using System;
using Lansazo.DataAccess;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ServiceModel;

namespace Lansazo.WcfService
{
    /// <summary>
    /// NOTA: Si se cambia el nombre de la interfaz "ILansazoService" ​​en el código o el archivo de configuración tambián se debe actualizar aquí.
    /// </summary>
    [ServiceContract(Name = "ILansazoService")]
    public partial interface IZS_Prospectos
    {

        [OperationContract]
        IEnumerable<EntidadBaseUI> ClientesProspectosProductosCompFillsCombos();


    }
}
