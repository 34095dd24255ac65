/*
 * Builds the device commands that read, set or erase the stored owner profile fields. Each field
 * has a query ending in "?" and a setter that strips the given text with cleanValue and puts it
 * between double quotes after "=". Ids start at 300000, with even ids for queries and odd ids for
 * setters; the erase command takes the next id. The class holds no fields of its own.
 */
namespace Selnerex
{
    internal class NALUserSettingsCommands : NALCommandStringEncoder
    {
        /// <summary>
        /// Removes every double quote, CR and LF, so the text cannot close the quoted argument
        /// early or split the command line. For example, Ann "A" followed by CR LF becomes Ann A.
        /// Null stays null.
        /// </summary>
        private static string cleanValue(string value)
        {
            if (value == null)
            {
                return null;
            }
            return value.Replace("\"", "").Replace("\r", "").Replace("\n", "");
        }

        public CommandTraveler get_Username()
        {
            int cmd = 300000;
            return new CommandTraveler(cmd, encodeString("AT^MUSNM?"));
        }

        public CommandTraveler set_Username(string username)
        {
            int cmd = 300001;
            // A null username passes through cleanValue unchanged, and string concatenation turns
            // it into an empty string, so the command sent is AT^MUSNM="".
            return new CommandTraveler(cmd, encodeString("AT^MUSNM=\"" + cleanValue(username) + "\""));
        }

        public CommandTraveler get_PhoneNumber()
        {
            int cmd = 300002;
            return new CommandTraveler(cmd, encodeString("AT^MUSPN?"));
        }

        public CommandTraveler set_PhoneNumber(string phonenumber)
        {
            int cmd = 300003;
            return new CommandTraveler(cmd, encodeString("AT^MUSPN=\"" + cleanValue(phonenumber) + "\""));
        }

        public CommandTraveler get_Street()
        {
            int cmd = 300004;
            return new CommandTraveler(cmd, encodeString("AT^MUSAST?"));
        }

        public CommandTraveler set_Street(string street)
        {
            int cmd = 300005;
            return new CommandTraveler(cmd, encodeString("AT^MUSAST=\"" + cleanValue(street) + "\""));
        }

        public CommandTraveler get_City()
        {
            int cmd = 300006;
            return new CommandTraveler(cmd, encodeString("AT^MUSACI?"));
        }

        public CommandTraveler set_City(string city)
        {
            int cmd = 300007;
            return new CommandTraveler(cmd, encodeString("AT^MUSACI=\"" + cleanValue(city) + "\""));
        }

        public CommandTraveler get_State()
        {
            int cmd = 300008;
            return new CommandTraveler(cmd, encodeString("AT^MUSASA?"));
        }

        public CommandTraveler set_State(string state)
        {
            int cmd = 300009;
            return new CommandTraveler(cmd, encodeString("AT^MUSASA=\"" + cleanValue(state) + "\""));
        }

        public CommandTraveler get_Zip()
        {
            int cmd = 300010;
            return new CommandTraveler(cmd, encodeString("AT^MUSAZP?"));
        }

        public CommandTraveler set_Zip(string zip)
        {
            int cmd = 300011;
            // Inner spaces are kept, so "12 345" is sent as AT^MUSAZP="12 345".
            return new CommandTraveler(cmd, encodeString("AT^MUSAZP=\"" + cleanValue(zip) + "\""));
        }

        public CommandTraveler get_Country()
        {
            int cmd = 300012;
            return new CommandTraveler(cmd, encodeString("AT^MUSACO?"));
        }

        public CommandTraveler set_Country(string country)
        {
            int cmd = 300013;
            return new CommandTraveler(cmd, encodeString("AT^MUSACO=\"" + cleanValue(country) + "\""));
        }

        /// <summary>
        /// This is the only command here without a query and setter pair, and its string takes no
        /// argument.
        /// </summary>
        public CommandTraveler erase_UserSettings()
        {
            int cmd = 300014;
            return new CommandTraveler(cmd, encodeString("AT^MUSE"));
        }
    }
}
