namespace Selnerex
{
    class NALTrackingCommands : NALCommandStringEncoder
    {
        #region Delta4 Report Format methods and properties
        /// <summary>
        /// Use this command to define whether reporting invalid GPS fix is allowed, or blocked
        /// </summary>
        /// <param name="choice">1 = block reporting invalid GPS; 0 = don't block reporting invalid GPS</param>
        /// <returns></returns>
        public CommandTraveler set_Block_Invalid_GPS_Reports(int choice)
        {
            // Each command gets a fixed ID in the 700001 block; keep new IDs unique so replies can
            // be matched to their request.
            int UniqueCommandID = 700001;
            switch (choice)
            {
                case 0:
                    {
                        return new CommandTraveler(UniqueCommandID, this.encodeString("AT^BIGR=0"));
                    }
                case 1:
                    {
                        return new CommandTraveler(UniqueCommandID, this.encodeString("AT^BIGR=1"));
                    }
                // Any value other than 0 or 1 sends 0, so bad input leaves invalid-fix reports
                // unblocked.
                default:
                    {
                        return new CommandTraveler(UniqueCommandID, this.encodeString("AT^BIGR=0"));
                    }
            }
        }
        /// <summary>
        /// This command allows you to enquire if the modem is set to block invalid GPS reports
        /// </summary>
        /// <returns></returns>
        public CommandTraveler get_Block_Invalid_GPS_Reports()
        {
            int UniqueCommandID = 700002;
            return new CommandTraveler(UniqueCommandID, this.encodeString("AT^BIGR?"));
        }

        /// <summary>
        ///Sets the data log switch On and Off
        /// </summary>
        /// <param name="choice">1 for On (enabled) and 0 for Off (disabled)</param>
        /// <returns></returns>
        public CommandTraveler set_Data_Log_Tracking(int choice)
        {
            int UniqueCommandID = 700003;
            switch (choice)
            {
                case 0:
                    {
                        return new CommandTraveler(UniqueCommandID, this.encodeString("AT^DLTRK=0"));
                    }
                case 1:
                    {
                        return new CommandTraveler(UniqueCommandID, this.encodeString("AT^DLTRK=1"));
                    }
                // Any value other than 0 or 1 sends 1, so bad input turns data-log tracking on.
                default:
                    {
                        return new CommandTraveler(UniqueCommandID, this.encodeString("AT^DLTRK=1"));
                    }
            }
        }
        /// <summary>
        /// Enquire if Data Log function is On (enabled) or Off (disabled)
        /// </summary>
        /// <returns></returns>
        public CommandTraveler get_Data_Log_Tracking()
        {
            int UniqueCommandID = 700004;
            return new CommandTraveler(UniqueCommandID, this.encodeString("AT^DLTRK?"));
        }

        /// <summary>
        /// Use this command to turn off emergency mode
        /// </summary>
        /// <returns></returns>
        public CommandTraveler set_Emergency_Clear()
        {
            int UniqueCommandID = 700005;
            return new CommandTraveler(UniqueCommandID, this.encodeString("AT^EMRCLR"));
        }

        /// <summary>
        /// Set the number of emergency (ERF) reports to be sent after the modem exits a satellite blockage or enters into an area of coverage
        /// </summary>
        /// <param name="num">Posisitve integer value between 0 and 255</param>
        /// <returns></returns>
        public CommandTraveler set_Emergency_Flood_Report(int num)
        {
            // Only negatives are clamped, to 0; larger values are sent as given, for example 300
            // becomes "AT^ERF=300".
            if (num < 0) num = 0;
            int UniqueCommandID = 700006;
            return new CommandTraveler(UniqueCommandID, this.encodeString("AT^ERF=" + num.ToString()));
        }

        /// <summary>
        /// Option to remotely query the modem to determine the number of emergency report floods it can remotely send after a GPS reacquisition
        /// </summary>
        /// <returns></returns>
        public CommandTraveler get_Emergency_Flood_Report()
        {
            int UniqueCommandID = 700007;
            return new CommandTraveler(UniqueCommandID, this.encodeString("AT^ERF?"));
        }

        /// <summary>
        /// mailbox checking time in minutes
        /// </summary>
        /// <param name="num">Set as integer value between 0 (disabled) up to and including 10080 minutes (168 hours)</param>
        /// <returns></returns>
        public CommandTraveler set_Mailbox_Check(int num)
        {
            // Only negatives are clamped, to 0; values above 10080 are sent unchanged.
            if (num < 0) num = 0;
            int UniqueCommandID = 700008;
            return new CommandTraveler(UniqueCommandID, this.encodeString("AT^MBXCHK=" + num.ToString()));
        }

        /// <summary>
        /// This command allows you to enquire about the mailbox checking time
        /// </summary>
        /// <returns></returns>
        public CommandTraveler get_Mailbox_Check()
        {
            int UniqueCommandID = 700009;
            return new CommandTraveler(UniqueCommandID, this.encodeString("AT^MBXCHK?"));
        }

        /// <summary>
        /// Sets message reporting mode of the modem
        /// </summary>
        /// <param name="choice">3 for (ST1) 2-Way Device Message Reports
        /// 4 for (ST2) 2-Way Device Messages/Traffic Reports
        /// 5 for Mobile-to-Mobile Messaging
        /// 6 for (ST4) 2-Way Device Messages/Traffic/Reply Messages</param>
        /// <returns></returns>
        public CommandTraveler set_Report_Message_Format(int choice)
        {
            int UniqueCommandID = 700010;
            switch (choice)
            {
                case 3:
                    {
                        return new CommandTraveler(UniqueCommandID, this.encodeString("AT^RMF=3"));
                    }
                case 4:
                    {
                        return new CommandTraveler(UniqueCommandID, this.encodeString("AT^RMF=4"));
                    }
                case 5:
                    {
                        return new CommandTraveler(UniqueCommandID, this.encodeString("AT^RMF=5"));
                    }
                case 6:
                    {
                        return new CommandTraveler(UniqueCommandID, this.encodeString("AT^RMF=6"));
                    }
                // Anything outside 3 to 6 falls back to format 6, for example 2 sends "AT^RMF=6".
                default:
                    {
                        return new CommandTraveler(UniqueCommandID, this.encodeString("AT^RMF=6"));
                    }
            }
        }
        /// <summary>
        /// This command allows you to enquire about the report message format
        /// </summary>
        /// <returns></returns>
        public CommandTraveler get_Report_Message_Format()
        {
            int UniqueCommandID = 700011;
            return new CommandTraveler(UniqueCommandID, this.encodeString("AT^RMF?"));
        }

        /// <summary>
        /// Set the time between reports in minutes
        /// </summary>
        /// <param name="minutes">non negative integer value. Default value is 10
        /// 0 = Time between reports function is disabled
        /// Upper limit value is 168 hours (10,080 minutes); other values fall back to 10, except 64801</param>
        /// <returns></returns>
        public CommandTraveler set_Time_Between_Reports(int minutes)
        {
            // Out-of-range values become the default of 10, for example -5 or 20000 sends
            // "AT^TBR=10", but 64801 passes through as is.
            if ((minutes < 0) || (minutes > 10080))
            {
                if (minutes != 64801)
                {
                    minutes = 10;
                }
            }
            int UniqueCommandID = 700012;
            return new CommandTraveler(UniqueCommandID, this.encodeString("AT^TBR=" + minutes.ToString()));
        }
        /// <summary>
        /// This command allows you to enquire about the time between reports in minutes
        /// </summary>
        /// <returns></returns>
        public CommandTraveler get_Time_Between_Reports()
        {
            int UniqueCommandID = 700013;
            return new CommandTraveler(UniqueCommandID, this.encodeString("AT^TBR?"));
        }

        /// <summary>
        ///  Set the time between emergency reports in minutes
        /// </summary>
        /// <param name="minutes">non negative integer value. Default value is 2
        /// 0 = Time between reports function is disabled
        /// Upper limit value is 168 hours (10,080 minutes); other values fall back to 2, except 64801</param>
        /// <returns></returns>
        public CommandTraveler set_Time_Between_Reports_Emergency(int minutes)
        {
            // Same rule as the normal report timer with a default of 2: 99999 sends "AT^TBRE=2",
            // while 64801 is kept.
            if ((minutes < 0) || (minutes > 10080))
            {
                if (minutes != 64801)
                {
                    minutes = 2;
                }
            }
            int UniqueCommandID = 700014;
            return new CommandTraveler(UniqueCommandID, this.encodeString("AT^TBRE=" + minutes.ToString()));
        }
        /// <summary>
        /// Allows you to enquire about the time between emergency reports in minutes
        /// </summary>
        /// <returns></returns>
        public CommandTraveler get_Time_Between_Reports_Emergency()
        {
            int UniqueCommandID = 700015;
            return new CommandTraveler(UniqueCommandID, this.encodeString("AT^TBRE?"));
        }


        /// <summary>
        /// Reads back the emergency keep-trying setting; its pair is
        /// set_Time_To_Keep_Trying_Emergency.
        /// </summary>
        public CommandTraveler get_Time_To_Keep_Tyring_Emergency()
        {
            int UniqueCommandID = 700016;
            return new CommandTraveler(UniqueCommandID, this.encodeString("AT^TTKTE?"));
        }

        /// <summary>
        /// Maps minutes onto "AT^TTKT=1,m,0". Negatives and 1 become 2, 0 and anything above 20
        /// become 0 (keep trying indefinitely), and 3 to 20 pass through. For example 1 gives
        /// "1,2,0", 15 gives "1,15,0" and 45 gives "1,0,0".
        /// </summary>
        public CommandTraveler set_Time_To_Keep_Trying(int Minutes)
        {
            int UniqueCommandID = 700017;
            // This test also catches negatives, so -3 sends 2 minutes, not 0.
            if ((Minutes < 2) && (Minutes != 0)) // doesn't seem to take less than two
            {
                return new CommandTraveler(UniqueCommandID, this.encodeString("AT^TTKT=1,2,0"));
            }
            else if (Minutes == 0) // keep trying indefinitely
            {
                return new CommandTraveler(UniqueCommandID, this.encodeString("AT^TTKT=1,0,0"));
            }
            else if ((Minutes > 2) && (Minutes <= 20))
            {
                return new CommandTraveler(UniqueCommandID, this.encodeString("AT^TTKT=1," + Minutes.ToString() + ",0"));
            }
            else if (Minutes > 20)
            {
                return new CommandTraveler(UniqueCommandID, this.encodeString("AT^TTKT=1,0,0"));
            }
            // Only Minutes == 2 reaches this line, because every other value is handled above; it
            // sends the same 2 minutes as the first branch.
            return new CommandTraveler(UniqueCommandID, this.encodeString("AT^TTKT=1,2,0"));
        }

        /// <summary>
        /// Determines how long to keep trying for an emergency report before it gives up. Use: AT^TTKTE=1,[Minutes],0
        /// </summary>
        /// <param name="Minutes">Number of minutes between 2 and 20, or 0 to keep trying indefinitely</param>
        /// <returns></returns>
        public CommandTraveler set_Time_To_Keep_Trying_Emergency(int Minutes)
        {
            int UniqueCommandID = 700018;
            if ((Minutes < 2) && (Minutes != 0)) // doesn't seem to take less than two
            {
                return new CommandTraveler(UniqueCommandID, this.encodeString("AT^TTKTE=1,2,0"));
            }
            else if (Minutes == 0) // keep trying indefinitely
            {
                return new CommandTraveler(UniqueCommandID, this.encodeString("AT^TTKTE=1,0,0"));
            }
            else if ((Minutes > 2) && (Minutes <= 20))
            {
                return new CommandTraveler(UniqueCommandID, this.encodeString("AT^TTKTE=1," + Minutes.ToString() + ",0"));
            }
            else if (Minutes > 20)
            {
                return new CommandTraveler(UniqueCommandID, this.encodeString("AT^TTKTE=1,0,0"));
            }
            // Reached only when Minutes is exactly 2.
            return new CommandTraveler(UniqueCommandID, this.encodeString("AT^TTKTE=1,2,0"));
        }

        public CommandTraveler get_Time_To_Keep_Trying()
        {
            int UniqueCommandID = 700019;
            return new CommandTraveler(UniqueCommandID, this.encodeString("AT^TTKT?"));
        }
        #endregion

    }
}
