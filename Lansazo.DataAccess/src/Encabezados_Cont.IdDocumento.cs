using System.ComponentModel.DataAnnotations.Schema;

namespace Lansazo.DataAccess
{
    public partial class Encabezados_Cont
    {
        /// <summary>Common.Encabezados_ContByDoc.cs: the line's document, its header's (as the view VEncabezadosCont gives each line's IdDocumento).</summary>
        [NotMapped] public int IdDocumento => Encabezados.IdDocumento;
    }
}
