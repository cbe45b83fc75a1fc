using System;

namespace TalvoNix.ServiceProviders.Api
{
    [Serializable]
    public class ApiException : Exception
    {
        /// <summary>
        /// Set only by the constructors; stays null unless the three-argument constructor receives
        /// a worker, since every shorter constructor chains to it with null.
        /// </summary>
        public IApiWorker ExceptionThrownByApiWorker { get; private set; }

        public ApiException()
        {
        }

        public ApiException(string message) : this(message, null)
        {
        }

        /// <summary>
        /// Passes a null message, so the base Exception supplies its default message text.
        /// </summary>
        public ApiException(Exception innerException) : this(null, innerException)
        {
        }

        public ApiException(string message, Exception innerException) : this(message, innerException, null)
        {
        }

        public ApiException(string message, Exception innerException, IApiWorker apiWorker) : base(message, innerException)
        {
            ExceptionThrownByApiWorker = apiWorker;
        }
    }
}
