/*
 * Serves stored resources as streams by passing the id string to Common. Any exception is logged
 * through Log and null is returned in place of a stream.
 */
using System;
using System.IO;

namespace Lansazo.WcfService
{
    /// <summary>The files service (ILansazoFilesService): the resources as raw bytes.</summary>
    public partial class LansazoServiceRest : ILansazoFilesService
    {
        public Stream GetResourceById(string idRecurso)
        {
            try
            {
                return new Common().GetResourceById(idRecurso);
            }
            catch (Exception e) { Log.Error(Log.GetMessage(e)); return null; }
        }
        public Stream GetResourceByIdInventario(string idInventario)
        {
            try
            {
                return new Common().GetResourceByIdInventario(idInventario);
            }
            catch (Exception e) { Log.Error(Log.GetMessage(e)); return null; }
        }
    }
}
