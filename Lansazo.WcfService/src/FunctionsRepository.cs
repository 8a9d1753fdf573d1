using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // LansazoServiceRest.Repositorio.DocRecursos.cs: FunctionsRepository.RefToNoRef<X, X_NoRef>(BaseRest(...), lanzarError) and
    // RefToNoRef_IEnum<X, X_NoRef>(BaseRest(...)): the entity (or entities) a BaseRest call answers, handed back
    // as the client copies (_NoRef, the columns only, Lansazo.DataAccess.NoRefCopy); the error BaseRest caught
    // goes along unchanged, or is thrown when the caller asks for it (lanzarError, as BaseRest's own flag).
    public static class FunctionsRepository
    {
        public static TResult<TNoRef> RefToNoRef<TRef, TNoRef>(TResult<TRef> resultado, bool lanzarError = true)
            where TRef : class where TNoRef : class, new()
        {
            Lanzar(resultado.Error, lanzarError);
            return new TResult<TNoRef>
            {
                Result = resultado.Result == null ? null : NoRefCopy.CopyProperties(resultado.Result, new TNoRef()),
                Error = resultado.Error
            };
        }

        public static TResult<TNoRef[]> RefToNoRef_IEnum<TRef, TNoRef>(TResult<IEnumerable<TRef>> resultado, bool lanzarError = true)
            where TRef : class where TNoRef : class, new()
        {
            Lanzar(resultado.Error, lanzarError);
            return new TResult<TNoRef[]>
            {
                Result = resultado.Result?.Select(o => NoRefCopy.CopyProperties(o, new TNoRef())).ToArray(),
                Error = resultado.Error
            };
        }

        public static TResult<TNoRef[]> RefToNoRef_IEnum<TRef, TNoRef>(TResult<TRef[]> resultado, bool lanzarError = true)
            where TRef : class where TNoRef : class, new()
        {
            return RefToNoRef_IEnum<TRef, TNoRef>(new TResult<IEnumerable<TRef>> { Result = resultado.Result, Error = resultado.Error }, lanzarError);
        }

        private static void Lanzar(string error, bool lanzarError)
        {
            if (error != null && lanzarError)
                throw new InvalidOperationException(error);
        }
    }
}
