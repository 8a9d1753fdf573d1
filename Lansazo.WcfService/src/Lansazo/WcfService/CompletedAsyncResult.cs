using System;
using System.Threading;

namespace Lansazo.WcfService
{
    /// <summary>
    /// The result of a Begin.../End... operation pair whose work is already done when Begin returns:
    /// Begin builds it from the finished data and End reads the data back through Data.
    /// </summary>
    public class CompletedAsyncResult<T> : IAsyncResult
    {
        private readonly T data;
        private ManualResetEvent waitHandle;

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
            get { return data; }
        }

        public WaitHandle AsyncWaitHandle
        {
            get
            {
                // The work is finished, so the handle is created already signalled.
                if (waitHandle == null)
                    waitHandle = new ManualResetEvent(true);
                return waitHandle;
            }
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
