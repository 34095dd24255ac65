namespace Selnerex
{
    /// <summary>
    /// Builds the commands for the link and the unit as a whole. IDs run in the 1000xx block.
    /// </summary>
    class NALGeneralCommands : NALCommandStringEncoder
    {
        /// <summary>
        /// The handset answers with a banner that ends in "COMMAND MODE" and a blank line.
        /// </summary>
        public CommandTraveler set_enter_command_mode()
        {
            int UniqueCommandID = 100001;
            return new CommandTraveler(UniqueCommandID, this.encodeString("AT^CMDMODE"));
        }

        public CommandTraveler get_attention()
        {
            int UniqueCommandID = 100002;
            return new CommandTraveler(UniqueCommandID, this.encodeString("AT"));
        }

        /// <summary>
        /// Turns the satellite modem on (1) or off (0).
        /// </summary>
        public CommandTraveler set_iridium_power_state(bool powerState)
        {
            int UniqueCommandID = 100003;
            if (powerState)
                return new CommandTraveler(UniqueCommandID, this.encodeString("AT^IPWR=1"));
            return new CommandTraveler(UniqueCommandID, this.encodeString("AT^IPWR=0"));
        }

        /// <summary>
        /// The reply repeats the 7-character command, which the parser cuts out.
        /// </summary>
        public CommandTraveler get_manufacturer_revision_details()
        {
            int UniqueCommandID = 100007;
            return new CommandTraveler(UniqueCommandID, this.encodeString("AT+CGMR"));
        }

        /// <summary>
        /// Asks for the IMEI.
        /// </summary>
        public CommandTraveler get_serial_number()
        {
            int UniqueCommandID = 100008;
            return new CommandTraveler(UniqueCommandID, this.encodeString("AT+CGSN"));
        }

        /// <summary>
        /// Stores the active configuration in the given profile slot.
        /// </summary>
        public CommandTraveler set_store_active_configuration(int slot)
        {
            int UniqueCommandID = 100009;
            return new CommandTraveler(UniqueCommandID, this.encodeString("AT&W" + slot.ToString()));
        }
    }
}
