namespace Selnerex
{
    /// <summary>
    /// Builds the way point read. The command is 6 characters, so the echo the parser drops is 9,
    /// as for the data log read.
    /// </summary>
    class NALWayPointCommands : NALCommandStringEncoder
    {
        public CommandTraveler get_WayPoints()
        {
            int UniqueCommandID = 900001;
            return new CommandTraveler(UniqueCommandID, this.encodeString("AT^WPR"));
        }
    }
}
