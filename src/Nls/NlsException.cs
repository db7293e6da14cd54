using System;
using System.Runtime.Serialization;


namespace Agilent.B1500.Nls
{
    /// <summary>
    /// Base of the exceptions whose message is taken from the localized message table.
    /// </summary>
    [Serializable]
    public class NlsException : ApplicationException
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="NlsException"/> class.
        /// </summary>
        public NlsException() : base() {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="NlsException"/> class.
        /// </summary>
        /// <param name="e">
        /// Base exception.
        /// </param>
        public NlsException(SystemException e) : base(null, e) {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="NlsException"/> class.
        /// </summary>
        /// <param name="e">
        /// Base exception.
        /// </param>
        public NlsException(NlsException e) : base(null, e) {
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
        public NlsException(SerializationInfo info, StreamingContext context) : base(info, context) {
        }

        /// <summary>
        /// Gets the localized message of the exception, keyed by its class name.
        /// </summary>
        public override string Message {
            get {
                return (this.CreateNlsMessage(this.GetType().Name).ToString());
            }
        }

        /// <summary>
        /// Gives the serialization key of a value of the exception's class.
        /// </summary>
        /// <param name="name">
        /// Name of the value.
        /// </param>
        /// <returns>
        /// Key qualified by the class name.
        /// </returns>
        protected string Qualify(string name) {
            return (this.GetType().FullName + "." + name);
        }

        /// <summary>
        /// Creates the message of the exception for the given key.
        /// </summary>
        /// <param name="key">
        /// Key of the message text.
        /// </param>
        /// <returns>
        /// Message with no arguments.
        /// </returns>
        protected virtual NlsMessage CreateNlsMessage(string key) {
            return new NlsMessage(key, new object[0]);
        }
    }
}
