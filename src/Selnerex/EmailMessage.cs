/*
 * Holds one mailbox message as get/set properties over private fields. The same type backs the
 * read-only Inbox, Outbox, Sent and Drafts grids, whose columns come from the public properties.
 */
namespace Selnerex
{
    /// <summary>
    /// One message of a mailbox folder. Each folder's reply fills only some of the fields.
    /// </summary>
    public class EmailMessage
    {
        /// <summary>
        /// Ints and bools start at 0 and false, and strings start at null. A field that a folder's
        /// reply leaves unset therefore shows as 0, false or blank rather than as missing.
        /// </summary>
        private int index;
        private int addressBookCode;
        private int cannedMessagesCode;
        private int priority;
        private string additionalEmailAddresses;
        private string additionalText;
        private string dateTime;
        private bool seen;
        private bool queued;

        public int Index
        {
            get { return this.index; }
            set { this.index = value; }
        }

        public int AddressBookCode
        {
            get { return this.addressBookCode; }
            set { this.addressBookCode = value; }
        }

        public int CannedMessagesCode
        {
            get { return this.cannedMessagesCode; }
            set { this.cannedMessagesCode = value; }
        }

        public int Priority
        {
            get { return this.priority; }
            set { this.priority = value; }
        }

        public string AdditionalEmailAddresses
        {
            get { return this.additionalEmailAddresses; }
            set { this.additionalEmailAddresses = value; }
        }

        public string AdditionalText
        {
            get { return this.additionalText; }
            set { this.additionalText = value; }
        }

        /// <summary>
        /// Inside this class the name DateTime resolves to this string property, not to
        /// System.DateTime, so the type must be written in full here.
        /// </summary>
        public string DateTime
        {
            get { return this.dateTime; }
            set { this.dateTime = value; }
        }

        public bool Seen
        {
            get { return this.seen; }
            set { this.seen = value; }
        }

        public bool Queued
        {
            get { return this.queued; }
            set { this.queued = value; }
        }
    }
}
