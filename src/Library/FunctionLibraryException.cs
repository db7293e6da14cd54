using System;
using System.Runtime.Serialization;

using Agilent.B1500.Nls;


namespace Agilent.B1500.Library.ServiceInterface
{
    /// <summary>
    /// Exception that is thrown when a function library fails.
    /// </summary>
    [Serializable]
    public class FunctionLibraryException : NlsException
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FunctionLibraryException"/> class.
        /// </summary>
        public FunctionLibraryException() : base() {
        }

        /// <summary>
        /// Only for internal use. 
        /// </summary>
        /// <param name="info">
        /// The <see cref="SerializationInfo"/> that holds the serialized object data about the exception  being thrown.
        /// </param>
        /// <param name="context">
        /// The <see cref="StreamingContext"/> that contains contextual information about the source or   destination.
        /// </param>
        public FunctionLibraryException(SerializationInfo info, StreamingContext context) : base(info, context) {
        }
    }
}
