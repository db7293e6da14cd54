using System.Globalization;
using System.Resources;


namespace Agilent.B1500.Nls
{
    /// <summary>
    /// Message of the localized message table with its arguments.
    /// </summary>
    public class NlsMessage
    {
        /// <summary>
        /// Localized message table.
        /// </summary>
        private static readonly ResourceManager messages = new ResourceManager("Agilent.B1500.Nls.Messages", typeof(NlsMessage).Assembly);

        /// <summary>
        /// Key of the message text.
        /// </summary>
        private readonly string key;

        /// <summary>
        /// Arguments of the message text.
        /// </summary>
        private readonly object[] args;


        /// <summary>
        /// Initializes a new instance of the <see cref="NlsMessage"/> class.
        /// </summary>
        /// <param name="key">
        /// Key of the message text.
        /// </param>
        /// <param name="args">
        /// Arguments of the message text, as {0}, {1}, ...
        /// </param>
        public NlsMessage(string key, object[] args) {
            this.key = key;
            this.args = args;
        }

        /// <summary>
        /// Renders the message.
        /// </summary>
        /// <returns>
        /// Localized text of the key formatted with the arguments; the key itself when the table has no text for it.
        /// </returns>
        public override string ToString() {
            string text = messages.GetString(this.key);
            return ((text != null) ? (string.Format(CultureInfo.CurrentCulture, text, this.args)) : (this.key));
        }
    }
}
