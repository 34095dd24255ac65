namespace Selnerex
{
    /// <summary>
    /// Builds the mailbox folder reads. Each command is 7 characters, so with its terminator and
    /// the CRLF the echo the parsers drop is 10 characters.
    /// </summary>
    class NALMailboxCommands : NALCommandStringEncoder
    {
        public CommandTraveler get_Mailbox_drafts()
        {
            int UniqueCommandID = 800005;
            return new CommandTraveler(UniqueCommandID, this.encodeString("AT^MSDR"));
        }

        public CommandTraveler get_Mailbox_inbox()
        {
            int UniqueCommandID = 800006;
            return new CommandTraveler(UniqueCommandID, this.encodeString("AT^MSIR"));
        }

        public CommandTraveler get_Mailbox_outbox()
        {
            int UniqueCommandID = 800007;
            return new CommandTraveler(UniqueCommandID, this.encodeString("AT^MSOR"));
        }

        public CommandTraveler get_Mailbox_sent()
        {
            int UniqueCommandID = 800008;
            return new CommandTraveler(UniqueCommandID, this.encodeString("AT^MSSR"));
        }
    }
}
