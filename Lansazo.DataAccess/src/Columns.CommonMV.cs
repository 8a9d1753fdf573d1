using System.ComponentModel.DataAnnotations.Schema;

namespace Lansazo.DataAccess
{
    // Members that Common.BodegasValidate.cs and Common.BodegasFind.cs read: other names of columns that exist.

    public partial class Inventarios_Bodegas
    {
        [NotMapped] public string AbreviaturaBodega { get { return Abreviatura; } set { Abreviatura = value; } }
        [NotMapped] public int? IdPersonalEncargado { get { return IdEncargado; } set { IdEncargado = value; } }
        /// <summary>The entity's change tracker (its State), under the name BodegasValidate reads.</summary>
        public ObjectChangeTracker GetEntry() { return ChangeTracker; }
    }
}
