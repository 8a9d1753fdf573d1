using System;
using System.Collections.Generic;
using System.ServiceModel;
using Lansazo.DataAccess;
using System.Linq.Expressions;

namespace Lansazo.WcfService
{
    /// <summary>
    /// NOTA: Si se cambia el nombre de la interfaz "ILansazoService" ​​en el código o el archivo de configuración tambián se debe actualizar aquí.
    /// </summary>
    [ServiceContract(Name = "ILansazoService")]
    public partial interface IZS_Servicios
    {

    }
}
