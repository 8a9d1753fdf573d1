using System.Runtime.Serialization;

namespace Lansazo.WcfService
{
    // The reply of LansazoServiceRest.Repositorio.DocRecursos.cs's operations (TResult<X_NoRef>, TResult<X_NoRef[]>): the data the
    // operation answers and, when it failed, the message that tells why (Error stays null when it went through).
    // BaseRest fills it, FunctionsRepository turns the entities it holds into their _NoRef copies.
    [DataContract]
    public class TResult<T>
    {
        [DataMember]
        public T Result { get; set; }

        [DataMember]
        public string Error { get; set; }

        public bool HasError => Error != null;
    }
}
