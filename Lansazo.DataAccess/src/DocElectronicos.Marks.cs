using System.ComponentModel.DataAnnotations.Schema;

namespace Lansazo.DataAccess
{
    // Common.DocElectronicosGet.cs (DocElectronicosSaveChanges, DocElectronicosDeleteALL): the marks of a received
    // electronic document and its resource links around a save.

    public partial class DocElectronicos
    {
        /// <summary>Takes the saved changes as done (the document is unchanged again) and gives the document's id.</summary>
        public int ModificadosTerminados()
        {
            this.MarkAsUnchanged();
            return IdDoc;
        }
    }

    public partial class DocElectronicos_DocRecursos
    {
        /// <summary>The stored document (Google Drive) the link points to: its resource (IdRecurso).</summary>
        [NotMapped] public int IdDocGoogleDrive { get { return IdRecurso; } set { IdRecurso = value; } }

        /// <summary>Once its document saved (validacion 0), an unchanged link is marked to be saved again with it.</summary>
        public void MarcarComoModificado(int validacion)
        {
            if (validacion == 0 && ChangeTracker.State == EntityStateLocal.Unchanged)
                this.MarkAsModified();
        }
    }
}
