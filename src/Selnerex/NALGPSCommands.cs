/*
 * Builds the GPS request commands. Each method pairs a fixed command code from 400000 to 400004
 * with a command string passed through the inherited encodeString.
 */
using System;

namespace Selnerex
{
    class NALGPSCommands : NALCommandStringEncoder
    {
        public CommandTraveler get_date()
        {
            int commandCode = 400000;
            return new CommandTraveler(commandCode, encodeString("AT+PD"));
        }

        public CommandTraveler get_location()
        {
            int commandCode = 400001;
            return new CommandTraveler(commandCode, encodeString("AT+PLOC"));
        }

        /// <summary>
        /// Both power states share code 400002: true sends "AT+PP=1" and false sends "AT+PP=2".
        /// </summary>
        public CommandTraveler set_GPS_State(Boolean powerState)
        {
            int commandCode = 400002;
            if (powerState)
                return new CommandTraveler(commandCode, encodeString("AT+PP=1"));
            return new CommandTraveler(commandCode, encodeString("AT+PP=2"));
        }


        public CommandTraveler get_time()
        {
            int commandCode = 400003;
            return new CommandTraveler(commandCode, encodeString("AT+PT"));
        }

        public CommandTraveler get_velocity()
        {
            int commandCode = 400004;
            return new CommandTraveler(commandCode, encodeString("AT+PV"));
        }
    }
}
