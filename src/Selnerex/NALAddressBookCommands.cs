namespace Selnerex
{
    /// <summary>
    /// Builds the address book commands. IDs run in the 6000xx block; an entry is written in the
    /// form it is read back: code,"name","email","phone","location".
    /// </summary>
    class NALAddressBookCommands : NALCommandStringEncoder
    {
        public CommandTraveler deleteAll_addressbook_entries()
        {
            int UniqueCommandID = 600001;
            return new CommandTraveler(UniqueCommandID, this.encodeString("AT^ABE"));
        }

        public CommandTraveler edit_addressbook_entry(int code, string name, string email, string phone, string location)
        {
            int UniqueCommandID = 600002;
            return new CommandTraveler(UniqueCommandID, this.encodeString("AT^ABW=" + code.ToString() + ",\"" + name + "\",\"" + email + "\",\"" + phone + "\",\"" + location + "\""));
        }

        public CommandTraveler get_addressbook_entry_count()
        {
            int UniqueCommandID = 600004;
            return new CommandTraveler(UniqueCommandID, this.encodeString("AT^ABR?"));
        }

        /// <summary>
        /// Reads every entry; the reply fills the whole list.
        /// </summary>
        public CommandTraveler get_addressbook_entry()
        {
            int UniqueCommandID = 600005;
            return new CommandTraveler(UniqueCommandID, this.encodeString("AT^ABR"));
        }
    }
}
