using System;
using System.Data.Entity.Infrastructure;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest
    {
        // LansazoServiceRest.Repositorio.DocRecursos.cs: BaseRest((o, i) => cuerpo, lanzarError) runs the operation's body on a new
        // context (o), i being the seconds its queries may run (Configuracion.TimeOut, as Common gives its
        // contexts). An entity the body answers with a change mark (MarkAsAdded/Modified/Deleted) is applied to
        // the context and saved, as Common's SaveChanges methods do; what the body answers goes back in the
        // TResult. A failure is logged and its message goes back in the TResult; with lanzarError (the
        // default, the listings) it is thrown again, the saves pass false and answer it.
        private TResult<T> BaseRest<T>(Func<MainEntities, int, T> cuerpo, bool lanzarError = true)
        {
            var resultado = new TResult<T>();
            try
            {
                using (MainEntities o = ContextFactory.CreateContext())
                {
                    int i = Configuracion.TimeOut;
                    ((IObjectContextAdapter)o).ObjectContext.CommandTimeout = i;
                    T dato = cuerpo(o, i);
                    var marcado = dato as IObjectWithEstate;
                    if (marcado != null && marcado.ChangeTracker.State != EntityStateLocal.Unchanged)
                    {
                        // ApplyChanges<X> works on the entity's own set: X is the entity's type.
                        typeof(SelfTrackingEntitiesContextExtensions).GetMethod(nameof(SelfTrackingEntitiesContextExtensions.ApplyChanges))
                            .MakeGenericMethod(marcado.GetType()).Invoke(null, new object[] { o, marcado });
                        o.SaveChanges();
                    }
                    resultado.Result = dato;
                }
            }
            catch (Exception ex)
            {
                Log.Error("LansazoServiceRest BaseRest: " + Log.GetAllMessages(ex) + "\r\nStack: " + ex.StackTrace);
                resultado.Error = Log.GetAllMessages(ex);
                if (lanzarError)
                    throw;
            }
            return resultado;
        }
    }
}
