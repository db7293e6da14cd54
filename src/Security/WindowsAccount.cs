using System;


namespace Agilent.B1500.Security
{
    /// <summary>
    /// Represents a Windows account, identified by its name.
    /// </summary>
    [Serializable]
    public class WindowsAccount
    {
        /// <summary>
        /// Name of the account, as DOMAIN\user.
        /// </summary>
        private string name;


        /// <summary>
        /// Dummy default constructor required for XML serialization.
        /// </summary>
        public WindowsAccount() {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="WindowsAccount"/> class.
        /// </summary>
        /// <param name="name">
        /// Name of the account, as DOMAIN\user.
        /// </param>
        public WindowsAccount(string name) {
            this.name = name;
        }

        /// <summary>
        /// Gets or sets name of the account.
        /// </summary>
        public string Name {
            get {
                return (this.name);
            }
            set {
                this.name = value;
            }
        }

        /// <summary>
        /// Checks if the given object is the same account.
        /// </summary>
        /// <param name="obj">
        /// Object to compare.
        /// </param>
        /// <returns>
        /// true if <paramref name="obj"/> is an account of the same name, in any case; otherwise false.
        /// </returns>
        public override bool Equals(object obj) {
            WindowsAccount account = obj as WindowsAccount;
            return (account != null && string.Equals(this.name, account.name, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Gets the hash code of the account name, in any case.
        /// </summary>
        /// <returns>
        /// Hash code.
        /// </returns>
        public override int GetHashCode() {
            return ((this.name != null) ? (StringComparer.OrdinalIgnoreCase.GetHashCode(this.name)) : (0));
        }
    }
}
