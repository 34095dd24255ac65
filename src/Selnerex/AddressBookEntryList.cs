using System.ComponentModel;

namespace Selnerex
{
    /// <summary>
    /// The address book shown in the grid. A row typed into the grid becomes an entry with code 0;
    /// the sync renumbers the codes.
    /// </summary>
    public class AddressBookEntryList : BindingList<AddressBookEntry>
    {
        private int EntryCount;

        /// <summary>
        /// The number of entries the handset reported, which may differ from the entries read.
        /// </summary>
        public int count
        {
            get { return this.EntryCount; }
            set { this.EntryCount = value; }
        }

        public AddressBookEntryList()
        {
            this.AllowNew = true;
        }

        protected override object AddNewCore()
        {
            AddressBookEntry newEntry = new AddressBookEntry(0);
            this.Add(newEntry);
            return newEntry;
        }
    }
}
