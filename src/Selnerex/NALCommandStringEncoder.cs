namespace Selnerex
{
    /// <summary>
    /// Base of the command builders: turns a command into the text sent to the handset.
    /// </summary>
    class NALCommandStringEncoder
    {
        /// <summary>
        /// Ends the command with the AT terminator, a carriage return.
        /// </summary>
        protected string encodeString(string command)
        {
            return command + "\r";
        }
    }
}
