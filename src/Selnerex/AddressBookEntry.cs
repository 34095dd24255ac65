using System;

namespace Selnerex
{
    /// <summary>
    /// An address book entry whose identity is its code alone. Two entries with the same code are
    /// equal even when all their text fields differ.
    /// </summary>
    public class AddressBookEntry : IEquatable<AddressBookEntry>
    {

        private Int32 Code;
        private string DisplayName;
        private string EmailAddress;
        private string PhoneNumber;
        private string Location;

        public Int32 code
        {
            get { return this.Code; }
            set { this.Code = value; }
        }

        public string displayname
        {
            get { return this.DisplayName; }
            set { this.DisplayName = value; }
        }

        public string emailaddress
        {
            get { return this.EmailAddress; }
            set { this.EmailAddress = value; }
        }

        public string phonenumber
        {
            get { return this.PhoneNumber; }
            set { this.PhoneNumber = value; }
        }

        public string location
        {
            get { return this.Location; }
            set { this.Location = value; }
        }

        /// <summary>
        /// The code is fixed at construction but is reassigned when the address book is synced,
        /// which changes equality between entries.
        /// </summary>
        public AddressBookEntry(int myCode)
        {
            this.code = myCode;
        }

        /// <summary>
        /// Evaulates equality.
        /// </summary>
        /// <param name="other">AddressBookEntry to compare</param>
        /// <returns>true or false</returns>
        public bool Equals(AddressBookEntry other)
        {
            // other must not be null. Only the code is compared, so Remove on a list using the
            // default comparer drops the first entry sharing that code.
            if (this.code == other.code)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Evaulates equality.
        /// </summary>
        /// <param name="obj">Object to compare</param>
        /// <returns>true or false</returns>
        public override Boolean Equals(Object obj)
        {
            // If parameter is null return false.
            if (obj == null)
            {
                // Comparing with null gives false, because this instance is never null.
                return base.Equals(obj);
            }

            // If parameter is not an AddressBookEntry, throw.
            if (!(obj is AddressBookEntry))
            {
                // Passing an object of any other type throws instead of returning false, so
                // mixed-type collections must not call this.
                throw new InvalidCastException("The 'obj' argument is not a AddressBookEntry");
            }
            else
            {
                return Equals(obj as AddressBookEntry);
            }
        }

        /// <summary>
        /// Hashes the code alone, as equality compares it alone.
        /// </summary>
        public override int GetHashCode()
        {
            return this.code;
        }
    }
}
