/*
 * Builds the device commands that read and change unit display and clock settings. Each method
 * pairs a fixed integer id with an "AT^" text, passes the text through the inherited encodeString,
 * and returns both as a CommandTraveler. Queries end in "?", and setters turn their arguments into
 * a digit or an "=" value. Out-of-range inputs are never rejected; they are replaced by a fallback
 * value instead. The class holds no fields of its own, so its methods can be called in any order.
 */
namespace Selnerex
{
    internal class NALUnitSettingCommands : NALCommandStringEncoder
    {
        public CommandTraveler get_Date_Format()
        {
            // Ids rise by one per method from 200000. Each query takes an even id and its setter
            // the next odd one, e.g. 200000 and 200001 for date format.
            int cmd = 200000;
            return new CommandTraveler(cmd, encodeString("AT^DF?"));
        }

        public CommandTraveler set_Date_Format(int choice)
        {
            int cmd = 200001;
            // Choices 0 to 5 become the digit after AT^DF. Any other value, such as 7 or -1, falls
            // through to the final return and is sent as AT^DF5, the same as choice 5.
            switch (choice)
            {
                case 0:
                    return new CommandTraveler(cmd, encodeString("AT^DF0"));

                case 1:
                    return new CommandTraveler(cmd, encodeString("AT^DF1"));

                case 2:
                    return new CommandTraveler(cmd, encodeString("AT^DF2"));

                case 3:
                    return new CommandTraveler(cmd, encodeString("AT^DF3"));

                case 4:
                    return new CommandTraveler(cmd, encodeString("AT^DF4"));

                case 5:
                    return new CommandTraveler(cmd, encodeString("AT^DF5"));
            }
            return new CommandTraveler(cmd, encodeString("AT^DF5"));
        }

        public CommandTraveler get_Time_Format()
        {
            int cmd = 200002;
            return new CommandTraveler(cmd, encodeString("AT^TF?"));
        }

        public CommandTraveler set_Time_Format(int choice)
        {
            int cmd = 200003;
            // Only 0 and 1 are listed. Anything else, e.g. 2, is sent as AT^TF0, so here the
            // fallback is the first option rather than the last.
            switch (choice)
            {
                case 0:
                    return new CommandTraveler(cmd, encodeString("AT^TF0"));

                case 1:
                    return new CommandTraveler(cmd, encodeString("AT^TF1"));
            }
            return new CommandTraveler(cmd, encodeString("AT^TF0"));
        }

        public CommandTraveler get_Time_Zone()
        {
            int cmd = 200004;
            return new CommandTraveler(cmd, encodeString("AT^TZ?"));
        }
        public CommandTraveler set_Time_Zone(float timezoneAdjustment)
        {
            int cmd = 200005;

            // The offset is clamped to -14..14 before the half-hour check, so 15.5 becomes 14 and
            // -20 becomes -14.
            if (timezoneAdjustment > 14)
            {
                timezoneAdjustment = 14;
            }
            else if (timezoneAdjustment < -14)
            {
                timezoneAdjustment = -14;
            }
            // The float is promoted to double for the remainder. A nonzero remainder means the
            // value is not a whole or half hour, and the cast then truncates toward zero: 5.75
            // gives 5 and -3.25 gives -3, while 5.5 and -9.5 pass unchanged.
            if (timezoneAdjustment % 0.5 != 0)
            {
                timezoneAdjustment = (int)timezoneAdjustment;
            }

            // Written with the invariant culture, so a half hour is sent as 5.5 in every locale.
            return new CommandTraveler(cmd, encodeString("AT^TZ=" + timezoneAdjustment.ToString(System.Globalization.CultureInfo.InvariantCulture)));
        }

        public CommandTraveler get_IncludeGPS()
        {
            int cmd = 200006;
            return new CommandTraveler(cmd, encodeString("AT^IGPS?"));
        }

        public CommandTraveler set_IncludeGPS(bool choice)
        {
            int cmd = 200007;
            if (choice)
            {
                return new CommandTraveler(cmd, encodeString("AT^IGPS1"));
            }
            return new CommandTraveler(cmd, encodeString("AT^IGPS0"));
        }

        public CommandTraveler get_LCDBacklight()
        {
            int cmd = 200008;
            return new CommandTraveler(cmd, encodeString("AT^LCB?"));
        }

        public CommandTraveler set_LCDBacklight(int choice)
        {
            int cmd = 200009;
            // As with date format, choices 0 to 5 map to AT^LCB0 through AT^LCB5, and any other
            // value falls back to AT^LCB5.
            switch (choice)
            {
                case 0:
                    return new CommandTraveler(cmd, encodeString("AT^LCB0"));

                case 1:
                    return new CommandTraveler(cmd, encodeString("AT^LCB1"));

                case 2:
                    return new CommandTraveler(cmd, encodeString("AT^LCB2"));

                case 3:
                    return new CommandTraveler(cmd, encodeString("AT^LCB3"));

                case 4:
                    return new CommandTraveler(cmd, encodeString("AT^LCB4"));

                case 5:
                    return new CommandTraveler(cmd, encodeString("AT^LCB5"));
            }
            return new CommandTraveler(cmd, encodeString("AT^LCB5"));
        }

        public CommandTraveler get_LEDs()
        {
            int cmd = 200010;
            return new CommandTraveler(cmd, encodeString("AT^LEDS?"));
        }

        public CommandTraveler set_LEDs(bool sleeping, bool awake, bool message)
        {
            int cmd = 200011;
            // Each flag starts at 1 and drops to 0 when its bool is false. The flags are joined in
            // sleeping, awake, message order, so (true, false, true) sends AT^LEDS=1,0,1.
            int offlinevalue = 1;
            int onlinevalue = 1;
            int messagevalue = 1;

            if (!sleeping)
            {
                offlinevalue = 0;
            }

            if (!awake)
            {
                onlinevalue = 0;
            }

            if (!message)
            {
                messagevalue = 0;
            }

            return new CommandTraveler(cmd, encodeString("AT^LEDS=" + offlinevalue.ToString() + "," + onlinevalue.ToString() + "," + messagevalue.ToString()));
        }

        public CommandTraveler get_softkeys()
        {
            int cmd = 200012;
            return new CommandTraveler(cmd, encodeString("AT^SFTKY?"));
        }

        public CommandTraveler set_softkeys(bool leftkey, bool rightkey)
        {
            int cmd = 200013;
            // This follows the same pattern with two flags, so (false, true) sends AT^SFTKY=0,1.
            int left = 1;
            int right = 1;
            if (!leftkey)
            {
                left = 0;
            }
            if (!rightkey)
            {
                right = 0;
            }

            return new CommandTraveler(cmd, encodeString("AT^SFTKY=" + left.ToString() + "," + right.ToString()));
        }

        public CommandTraveler get_LCDContrast()
        {
            int cmd = 200014;
            return new CommandTraveler(cmd, encodeString("AT^LCC?"));
        }

        public CommandTraveler set_LCDContrast(int level)
        {
            // Levels 0 to 10 are sent as given. An out-of-range level is not clamped to the
            // nearest bound but replaced by 6, so 12 and -1 both send AT^LCC=6.
            if (level > 10 || level < 0)
            {
                level = 6;
            }
            int cmd = 200015;
            return new CommandTraveler(cmd, encodeString("AT^LCC=" + level.ToString()));
        }
    }
}
