/*
 * Builds data log commands, each a CommandTraveler that pairs a fixed numeric ID with an encoded
 * AT command string.
 */
namespace Selnerex
{
    class NALDataLogCommands : NALCommandStringEncoder
    {
        #region Delta4 Data Log methods and properties

        public CommandTraveler erase_DataLog()
        {
            int UniqueCommandID = 1000001;
            return new CommandTraveler(UniqueCommandID, this.encodeString("AT^DLE"));
        }

        public CommandTraveler get_Count_DataLogEntries()
        {
            int UniqueCommandID = 1000002;
            return new CommandTraveler(UniqueCommandID, this.encodeString("AT^DLR?"));
        }

        /// <summary>
        /// This sends the same command as the count query but without the trailing question mark.
        /// </summary>
        public CommandTraveler get_DataLogEntries()
        {
            int UniqueCommandID = 1000003;
            return new CommandTraveler(UniqueCommandID, this.encodeString("AT^DLR"));
        }

        #endregion
    }
}
