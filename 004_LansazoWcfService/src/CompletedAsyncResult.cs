using System;
using System.Threading;

namespace Lansazo.WcfService
{
    /// <summary>
    /// Result of a Begin... operation whose work is already done when Begin returns: it carries the
    /// data to the matching End... call (Common's *_Async pairs).
    /// </summary>
    public class CompletedAsyncResult<T> : IAsyncResult
    {
        private readonly T data;

        public CompletedAsyncResult(T data)
        {
            this.data = data;
        }

        public T Data
        {
            get { return data; }
        }

        public object AsyncState
        {
            get { return (object)data; }
        }

        public WaitHandle AsyncWaitHandle
        {
            get { return new ManualResetEvent(true); }
        }

        public bool CompletedSynchronously
        {
            get { return true; }
        }

        public bool IsCompleted
        {
            get { return true; }
        }
    }
}
