using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // LansazoServiceRest.Generales.EstadoResultados.cs: the update and delete of a special title that the client sends as its
    // _NoRef copy, in the form of the create (LansazoServiceRest.Generales.Wrappers.cs): the copy becomes
    // the entity, is marked, and EspecialesTituloSaveChanges (Common.ExistenciasAsync.EspecialesTitulo.cs) saves it.
    public partial class Common
    {
        public bool EspecialesTituloSaveChanges_UPDATE(Especiales_Titulo_NoRef esTi)
        {
            Especiales_Titulo especial = esTi.ToEntity();
            especial.MarkAsModified();
            return EspecialesTituloSaveChanges(especial);
        }

        public bool EspecialesTituloSaveChanges_DELETE(Especiales_Titulo_NoRef esTi)
        {
            Especiales_Titulo especial = esTi.ToEntity();
            especial.MarkAsDeleted();
            return EspecialesTituloSaveChanges(especial);
        }
    }
}
