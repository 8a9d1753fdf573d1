using System;
using System.Data.Entity.Core.Objects;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        /// <summary>
        /// Deletes the records of the given documents and groups through the store's DatabaseDeleteAll,
        /// in the form of Encabezados_ContDeleteALL (Common.EncabezadosCont.Especial.cs): VActiva is true when the procedure
        /// reports success in exito; otherwise Descripcion carries its error. Codigo carries its code.
        /// </summary>
        public EntidadBaseUI DeleteTablesDB(string idDocumentos, string gruposEliminar)
        {
            EntidadBaseUI result = new EntidadBaseUI();
            result.Codigo = 0;
            result.VActiva = false;
            using (MainEntities db = new MainEntities())
            {
                db.Database.CommandTimeout = 600;
                ObjectParameter pRes = new ObjectParameter("exito", typeof(Int32));
                ObjectParameter pCodigo = new ObjectParameter("codigo", typeof(int));
                ObjectParameter pdescrip = new ObjectParameter("error", typeof(string));
                db.DatabaseDeleteAll(idDocumentos, gruposEliminar, GetUsuarioAplicacion(), pRes, pCodigo, pdescrip);
                if (Convert.ToBoolean(pRes.Value))
                {
                    result.VActiva = true;
                }
                else
                {
                    result.Descripcion = Convert.ToString(pdescrip.Value);
                }
                result.Codigo = Convert.ToInt32(pCodigo.Value);
            }
            return result;
        }
    }
}
