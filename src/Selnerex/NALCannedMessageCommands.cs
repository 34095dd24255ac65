namespace Selnerex
{
    /// <summary>
    /// Builds the canned message commands. IDs run in the 5000xx block; an entry is written in the
    /// form it is read back: code,index,"label","text".
    /// </summary>
    class NALCannedMessageCommands : NALCommandStringEncoder
    {
        public CommandTraveler deleteAll_canned_messages()
        {
            int UniqueCommandID = 500001;
            return new CommandTraveler(UniqueCommandID, this.encodeString("AT^CME"));
        }

        public CommandTraveler set_canned_message_entry(int code, int index, string label, string text)
        {
            int UniqueCommandID = 500002;
            return new CommandTraveler(UniqueCommandID, this.encodeString("AT^CMW=" + code.ToString() + "," + index.ToString() + ",\"" + label + "\",\"" + text + "\""));
        }

        public CommandTraveler get_count_canned_message_entries()
        {
            int UniqueCommandID = 500004;
            return new CommandTraveler(UniqueCommandID, this.encodeString("AT^CMR?"));
        }

        /// <summary>
        /// Reads every entry; the reply fills the whole list.
        /// </summary>
        public CommandTraveler get_canned_message_entry()
        {
            int UniqueCommandID = 500005;
            return new CommandTraveler(UniqueCommandID, this.encodeString("AT^CMR"));
        }
    }
}
