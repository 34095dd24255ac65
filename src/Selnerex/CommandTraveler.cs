namespace Selnerex
{
    /// <summary>
    /// A command as it travels through the queue: its ID, which tells how its reply is parsed, and
    /// the text sent to the handset.
    /// </summary>
    public class CommandTraveler
    {
        private int CommandID;
        private string CommandText;

        public int commandID
        {
            get { return this.CommandID; }
        }

        public string commandText
        {
            get { return this.CommandText; }
        }

        public CommandTraveler(int id, string text)
        {
            this.CommandID = id;
            this.CommandText = text;
        }
    }
}
