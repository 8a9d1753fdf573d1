using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Names under which Common reads or sets columns of Parametros that the generated part does not hold.
    /// </summary>
    public partial class Parametros
    {
        /// <summary>Common.Prefijos.cs: the parameter value.</summary>
        [NotMapped] public string ValorParametro { get { return ValParametro; } set { ValParametro = value; } }

        /// <summary>Common_New.cs: the parameter value.</summary>
        [NotMapped] public string Valor { get { return ValParametro; } set { ValParametro = value; } }

        /// <summary>Common.Prefijos.cs: the parameter description.</summary>
        [NotMapped] public string DatoParametro { get { return Descripcion; } set { Descripcion = value; } }

        /// <summary>Common.Prefijos.cs: the parameter group.</summary>
        [NotMapped] public string GrupParametro { get { return Grupo; } set { Grupo = value; } }

        /// <summary>Common_New.cs: the parameter key.</summary>
        [NotMapped] public int ParametroID { get { return CodParametro; } set { CodParametro = value; } }
    }
}
