/*
 * Turns text replies from the device into values stored on a shared NALMemoryMap: each method
 * takes one reply string and writes fields of its unit, user or GPS details, or fills one of its
 * lists. Most single-value readers take the second '\n'-separated line and cut it at its '\r'. The
 * list readers split records on fixed separators and pick fields by position. The mailbox readers
 * resolve address book and canned message codes against lists filled by earlier calls, so those
 * two lists must be parsed first.
 */
using System;
using System.Linq;

namespace Selnerex
{
    /// <summary>
    /// Has no fields, so every result lives only in the deviceMemory passed to each call, and one
    /// instance can serve any number of maps.
    /// </summary>
    class NALCommandParser
    {
        #region Device Commands and Queries

        // Custom
        #region Custom parsing algorithms
        public void parse_manufacturer_revision_details(String msg, NALMemoryMap deviceMemory)
        {
            // Keeps the text before the first "OK", removes the 7-character "AT+CGMR" at its
            // position in the original reply (which is the same position while it comes before
            // "OK"), then collapses blank lines. For example, "AT+CGMR\r\n\r\nR1\r\n\r\nOK\r\n"
            // becomes "\r\n\r\nR1\r\n\r\n" and then "\r\nR1\r\n". A reply with no "OK" or no
            // "AT+CGMR" gives an index of -1, and Remove throws ArgumentOutOfRangeException.
            deviceMemory.myUnitDetails.revision = msg.Remove(msg.IndexOf("OK")).Remove(msg.IndexOf("AT+CGMR"), 7).Replace("\r\n\r\n", "\r\n");
        }

        public void parse_serial_number(String msg, NALMemoryMap deviceMemory)
        {
            // Every line that starts with a digit is taken, so when several do, the last one is
            // the one that remains in imei.
            foreach (String s in msg.Split('\n'))
            {
                if((s.Length>0) && char.IsDigit(s[0]))
                {
                    deviceMemory.myUnitDetails.imei = s.Remove(s.IndexOf('\r'));
                }
            }
        }

        public void parse_username(String msg, NALMemoryMap deviceMemory)
        {
            String[] result = msg.Split('\n');
            // Splitting "\r\nABC\r\n\r\nOK\r\n" on '\n' gives "\r", "ABC\r", "\r", "OK\r" and "".
            // Index 1 is "ABC\r", and cutting at '\r' leaves "ABC". The readers below that use
            // result[1] follow the same rule, and a second line without '\r' makes Remove throw.
            deviceMemory.myUserDetails.username = result[1].Remove(result[1].IndexOf('\r'));
        }

        public void parse_phoneNumber(String msg, NALMemoryMap deviceMemory)
        {
            String[] result = msg.Split('\n');
            deviceMemory.myUserDetails.phonenumber = result[1].Remove(result[1].IndexOf('\r'));
        }

        public void parse_streetaddress(String msg, NALMemoryMap deviceMemory)
        {
            String[] result = msg.Split('\n');
            deviceMemory.myUserDetails.streetaddress = result[1].Remove(result[1].IndexOf('\r'));
        }

        public void parse_city(String msg, NALMemoryMap deviceMemory)
        {
            String[] result = msg.Split('\n');
            deviceMemory.myUserDetails.city = result[1].Remove(result[1].IndexOf('\r'));
        }

        public void parse_state(String msg, NALMemoryMap deviceMemory)
        {
            String[] result = msg.Split('\n');
            deviceMemory.myUserDetails.state = result[1].Remove(result[1].IndexOf('\r'));
        }

        public void parse_zip(String msg, NALMemoryMap deviceMemory)
        {
            String[] result = msg.Split('\n');
            deviceMemory.myUserDetails.zip = result[1].Remove(result[1].IndexOf('\r'));
        }

        public void parse_country(String msg, NALMemoryMap deviceMemory)
        {
            String[] result = msg.Split('\n');
            deviceMemory.myUserDetails.country = result[1].Remove(result[1].IndexOf('\r'));
        }

        public void parse_dateFormat(String msg, NALMemoryMap deviceMemory)
        {
            String[] result = msg.Split('\n');
            // Convert.ToInt16 parses with the current culture, throws FormatException on
            // non-numeric text and throws OverflowException outside -32768..32767.
            deviceMemory.myUnitDetails.dateFormat = Convert.ToInt16(result[1].Remove(result[1].IndexOf('\r')));
        }

        public void parse_timeFormat(String msg, NALMemoryMap deviceMemory)
        {
            String[] result = msg.Split('\n');
            deviceMemory.myUnitDetails.timeFormat = Convert.ToInt16(result[1].Remove(result[1].IndexOf('\r')));
        }

        public void parse_timeZone(String msg, NALMemoryMap deviceMemory)
        {
            String[] result = msg.Split('\n');
            // Parsed with the invariant culture, so a reply such as "-3.5" reads the same in every
            // locale.
            deviceMemory.myUnitDetails.timeZone = (float)Convert.ToDouble(result[1].Remove(result[1].IndexOf('\r')), System.Globalization.CultureInfo.InvariantCulture);
        }

        public void parse_includeGPS(String msg, NALMemoryMap deviceMemory)
        {
            String[] result = msg.Split('\n');
            // Only the exact text "1" enables the flag. Any other value, including "01" or "1 ",
            // disables it.
            if (result[1].Remove(result[1].IndexOf('\r')) == "1")
            {
                deviceMemory.myUnitDetails.includeGPS = true;
            }
            else
            {
                deviceMemory.myUnitDetails.includeGPS = false;
            }
        }

        public void parse_lcdBacklight(String msg, NALMemoryMap deviceMemory)
        {
            String[] result = msg.Split('\n');
            deviceMemory.myUnitDetails.lcdBacklight = Convert.ToInt16(result[1].Remove(result[1].IndexOf('\r')));
        }

        public void parse_LEDS(String msg, NALMemoryMap deviceMemory)
        {
            String[] result = msg.Split('\n');
            // Expects three comma-separated flags, in the order sleeping, awake, message, each on
            // only when it is exactly "1". Fewer than three fields throws
            // IndexOutOfRangeException.
            String[] ledSettings = result[1].Remove(result[1].IndexOf('\r')).Split(',');
            if(ledSettings[0] == "1")
            {
                deviceMemory.myUnitDetails.sleepingLED = true;
            }
            else
            {
                deviceMemory.myUnitDetails.sleepingLED = false;
            }
            if(ledSettings[1] == "1")
            {
                deviceMemory.myUnitDetails.awakeLED = true;
            }
            else
            {
                deviceMemory.myUnitDetails.awakeLED = false;
            }
            if(ledSettings[2] == "1")
            {
                deviceMemory.myUnitDetails.messageLED = true;
            }
            else
            {
                deviceMemory.myUnitDetails.messageLED = false;
            }
        }

        public void parse_softkeys(String msg, NALMemoryMap deviceMemory)
        {
            String[] result = msg.Split('\n');
            // Same scheme with two fields: left soft key, then right soft key.
            String[] ledSettings = result[1].Remove(result[1].IndexOf('\r')).Split(',');
            if (ledSettings[0] == "1")
            {
                deviceMemory.myUnitDetails.leftSoftKey = true;
            }
            else
            {
                deviceMemory.myUnitDetails.leftSoftKey = false;
            }
            if (ledSettings[1] == "1")
            {
                deviceMemory.myUnitDetails.rightSoftKey = true;
            }
            else
            {
                deviceMemory.myUnitDetails.rightSoftKey = false;
            }
        }

        public void parse_LcdContrast(String msg, NALMemoryMap deviceMemory)
        {
            String[] result = msg.Split('\n');
            deviceMemory.myUnitDetails.lcdcontrast = Convert.ToInt16(result[1].Remove(result[1].IndexOf('\r')));
        }

        public void parse_date(String msg, NALMemoryMap deviceMemory)
        {
            String[] resultDate = msg.Split('\n');
            // Reads the third line rather than the second and keeps the text between the first and
            // second '=', so "Date=01/02/03\r" stores "01/02/03".
            String[] datePair = resultDate[2].Remove(resultDate[2].IndexOf('\r')).Split('=');
            deviceMemory.myGPSDetails.date = datePair[1];
        }

        public void parse_location(String msg, NALMemoryMap deviceMemory)
        {
            String[] locationArray = msg.Split('\n');

            // Matches by key anywhere in a line, testing Latitude before Longitude and Altitude. A
            // later matching line overwrites an earlier one, and a key absent from the reply
            // leaves the previous value in place.
            foreach (String s in locationArray)
            {
                if(s.Contains("Latitude"))
                {
                    String[] result = s.Remove(s.IndexOf('\r')).Split('=');
                    deviceMemory.myGPSDetails.latitude = result[1];
                }
                else if (s.Contains("Longitude"))
                {
                    String[] result = s.Remove(s.IndexOf('\r')).Split('=');
                    deviceMemory.myGPSDetails.longitude = result[1];
                }
                else if (s.Contains("Altitude"))
                {
                    String[] result = s.Remove(s.IndexOf('\r')).Split('=');
                    deviceMemory.myGPSDetails.altitude = result[1];
                }
            }
        }
        public void parse_time(String msg, NALMemoryMap deviceMemory)
        {
            Char[] separators = new Char[]{'\n', '='};
            // Index 3 counts pieces cut by both '\n' and '='. For "a\r\nb\r\nT=10:20:30\r\n" the
            // pieces are "a\r", "b\r", "T" and "10:20:30\r", so time becomes "10:20:30". An extra
            // line or '=' before the value shifts it to another index.
            String[] result = msg.Split(separators);
            deviceMemory.myGPSDetails.time = result[3].Remove(result[3].IndexOf('\r'));
        }

        public void parse_velocity(String msg, NALMemoryMap deviceMemory)
        {
            Char[] separators = new Char[]{'\n', ',', '='};
            // For "x\r\n\r\nV=12,90\r\nSatellites Used=7\r\n" the pieces are "x\r", "\r", "V",
            // "12", "90\r", "Satellites Used", "7\r" and "". So velocity is "12", taken as-is
            // because a ',' follows it, and heading is "90". The label check at index 5 or 6
            // tolerates one extra piece before it. If neither index holds the label,
            // satellitesUsed keeps its old value.
            String[] result = msg.Split(separators);
            deviceMemory.myGPSDetails.groundVelocity = result[3];
            deviceMemory.myGPSDetails.heading = result[4].Remove(result[4].IndexOf('\r'));
            if(result[5].Contains("Satellites Used"))
            {
                deviceMemory.myGPSDetails.satellitesUsed = result[6].Remove(result[6].IndexOf('\r'));
            }
            else if (result[6].Contains("Satellites Used"))
            {
                deviceMemory.myGPSDetails.satellitesUsed = result[7].Remove(result[7].IndexOf('\r'));
            }
        }

        public void parse_canned_message_entry(String msg, NALMemoryMap deviceMemory)
        {

        }

        public void parse_count_canned_message_entries(String msg, NALMemoryMap deviceMemory)
        {
            String[] result = msg.Split('\n');
            // The count is stored on the list object that is current at this moment.
            // parse_canned_message_entries replaces that object, so the count must be read after
            // the entries for it to remain on the list in use.
            deviceMemory.myCannedMessages.count = Convert.ToInt16(result[1].Remove(result[1].IndexOf('\r')));
        }

        public void parse_canned_message_entries(String msg, NALMemoryMap deviceMemory)
        {
            // Starts a fresh list on every call, so entries never accumulate across replies.
            deviceMemory.myCannedMessages = new CannedMessageList();
            Char[] separators = new Char[] {':',',','\"'};
            String[] datastream = msg.Split('\n');
            String[] attributes;
            CannedMessage newEntry;

            foreach (String s in datastream)
            {
                if (s.Contains(':'))
                {
                    // Only lines containing ':' are records. For P:3,1,"Hi","Go home" the split on
                    // ':', ',' and '"' gives "P", "3", "1", "", "Hi", "", "", "Go home", and so
                    // on, so code is 3, index 1, label "Hi" and text "Go home". Any ':', ',' or
                    // '"' inside the label or text shifts these positions.
                    attributes = s.Split(separators);
                    newEntry = new CannedMessage(Convert.ToInt16(attributes[1]));
                    newEntry.index = Convert.ToInt16(attributes[2]);
                    newEntry.label = attributes[4];
                    newEntry.text = attributes[7];
                    deviceMemory.myCannedMessages.Add(newEntry);
                }
            }
        }


        public void parse_addressbook_entry(String msg, NALMemoryMap deviceMemory)
        {

        }

        public void parse_count_addressbook_entries(String msg, NALMemoryMap deviceMemory)
        {
            String[] result = msg.Split('\n');
            deviceMemory.myAddressBook.count = Convert.ToInt16(result[1].Remove(result[1].IndexOf('\r')));
        }

        public void parse_addressbook_entries(String msg, NALMemoryMap deviceMemory)
        {
            // Replaced on each call, like the canned message list, and the same count-ordering
            // rule applies.
            deviceMemory.myAddressBook = new AddressBookEntryList();
            Char[] separators = new Char[] { ':', ',', '\"' };
            String[] datastream = msg.Split('\n');
            String[] attributes;
            AddressBookEntry newEntry;

            foreach (String s in datastream)
            {
                if (s.Contains(':'))
                {
                    attributes = s.Split(separators);
                    newEntry = new AddressBookEntry(Convert.ToInt16(attributes[1]));
                    newEntry.displayname = attributes[3];
                    newEntry.emailaddress = attributes[6];
                    newEntry.phonenumber = attributes[9];
                    newEntry.location = attributes[12];
                    deviceMemory.myAddressBook.Add(newEntry);
                }

            }
        }

        public void parse_blockInvalidGPSReport(String msg, NALMemoryMap deviceMemory)
        {
            String[] result = msg.Split('\n');
            String[] datastream = result[1].Remove(result[1].IndexOf('\r')).Split(',');
            // Uses only the first comma field and tests only its last character, so any prefix
            // before the digit is tolerated: "X1" enables the flag and "X0" disables it.
            if (datastream[0].EndsWith("1"))
            {
                deviceMemory.myUnitDetails.blockInvalidGPSReportsEnabled = true;
            }
            else
            {
                deviceMemory.myUnitDetails.blockInvalidGPSReportsEnabled = false;
            }
        }

        public void parse_dataLogTracking(String msg, NALMemoryMap deviceMemory)
        {
            String[] result = msg.Split('\n');
            String[] datastream = result[1].Remove(result[1].IndexOf('\r')).Split(',');
            // Same first-field, last-character test as the GPS report flag above.
            if (datastream[0].EndsWith("1"))
            {
                deviceMemory.myUnitDetails.dataLogTrackingEnabled = true;
            }
            else
            {
                deviceMemory.myUnitDetails.dataLogTrackingEnabled = false;
            }
        }

        public void parse_emergencyReportFlood(String msg, NALMemoryMap deviceMemory)
        {
            String[] result = msg.Split('\n');
            deviceMemory.myUnitDetails.emergencyReportFloodMessageCount = Convert.ToInt16(result[1].Remove(result[1].IndexOf('\r')));
        }

        public void parse_mailboxCheck(String msg, NALMemoryMap deviceMemory)
        {
            String[] result = msg.Split('\n');
            // Takes the third line (index 2), unlike the neighbouring readers.
            deviceMemory.myUnitDetails.mailboxCheckRate = Convert.ToInt16(result[2].Remove(result[2].IndexOf('\r')));
        }

        public void parse_reportMessageFormat(String msg, NALMemoryMap deviceMemory)
        {
            String[] resultDatastream = msg.Split('\n');
            // The value after the first ':' on the second line is parsed, and short.Parse
            // tolerates a leading space, so "F: 2" gives 2.
            String[] valuePair = resultDatastream[1].Remove(resultDatastream[1].IndexOf('\r')).Split(':');
            deviceMemory.myUnitDetails.reportMessageFormat = short.Parse(valuePair[1]);
        }

        public void parse_timeBetweenReports(String msg, NALMemoryMap deviceMemory)
        {
            String[] resultDatastream = msg.Split('\n');
            // Keeps only the digits before the first '.', so "30.9" gives 30: the fraction is
            // dropped, not rounded.
            String[] valuePair = resultDatastream[1].Remove(resultDatastream[1].IndexOf('\r')).Split('.');
            deviceMemory.myUnitDetails.timeBetweenReports = Convert.ToInt16(valuePair[0]);
        }

        public void parse_timeBetweenReportsEmergency(String msg, NALMemoryMap deviceMemory)
        {
            String[] resultDatastream = msg.Split('\n');
            String[] valuePair = resultDatastream[1].Remove(resultDatastream[1].IndexOf('\r')).Split('.');
            deviceMemory.myUnitDetails.timeBetweenReportsEmergency = Convert.ToInt16(valuePair[0]);
        }

        public void parse_timeToKeepTrying(String msg, NALMemoryMap deviceMemory)
        {
            String[] result = msg.Split('\n');
            // The reply value is multiplied by 5 and divided by 60 in integer arithmetic. For
            // example, "24" gives 120/60 = 2, and "13" gives 65/60 = 1 because the remainder is
            // discarded.
            deviceMemory.myUnitDetails.timeToKeepTrying = Convert.ToInt16((Convert.ToInt16(result[1].Remove(result[1].IndexOf('\r'))) * 5) / 60);
        }

        public void parse_timeToKeepTryingEmergency(String msg, NALMemoryMap deviceMemory)
        {
            String[] result = msg.Split('\n');
            // Same times-5, divide-by-60 integer conversion as the non-emergency value.
            deviceMemory.myUnitDetails.timeToKeepTryingEmergency = Convert.ToInt16((Convert.ToInt16(result[1].Remove(result[1].IndexOf('\r'))) * 5) / 60);
        }

        public void parse_getmailboxdrafts(String msg, NALMemoryMap deviceMemory)
        {
            // Drops the first 10 characters and the last 4 before splitting. Replies shorter than
            // that make Remove or Substring throw.
            String dataMessage = msg.Remove(0, 10);
            dataMessage = dataMessage.Substring(0, dataMessage.Length - 4);
            
            // Both the record marker and blank lines act as record boundaries, and
            // RemoveEmptyEntries discards the empty pieces between them.
            String[] splitMessages = dataMessage.Split(new String[]{"^MSDR:","\r\n\r\n"},StringSplitOptions.RemoveEmptyEntries);
            Char[] separators = new Char[] { ',' };
            Char[] removeQuotes = new Char[] { '\"' };
            String[] splitMessage;
            EmailMessage newMessage;

            foreach (String s in splitMessages)
            {
                // RemoveEmptyEntries drops an unquoted empty field such as ",,", which moves every
                // later field one index down. A comma inside quoted text also splits that field.
                // Quotes are trimmed only at each field's ends.
                splitMessage = s.Split(separators, StringSplitOptions.RemoveEmptyEntries);
                newMessage = new EmailMessage();
                newMessage.Index = Int32.Parse(splitMessage[0].TrimStart(removeQuotes).TrimEnd(removeQuotes));
                newMessage.AddressBookCode = Int32.Parse(splitMessage[1].TrimStart(removeQuotes).TrimEnd(removeQuotes));
                newMessage.AdditionalEmailAddresses = splitMessage[2].TrimStart(removeQuotes).TrimEnd(removeQuotes);
                newMessage.CannedMessagesCode = Int32.Parse(splitMessage[3].TrimStart(removeQuotes).TrimEnd(removeQuotes));
                newMessage.AdditionalText = splitMessage[4].TrimStart(removeQuotes).TrimEnd(removeQuotes);
                // A positive code replaces the stored address with the email of the address book
                // entry with that code. Because the loop does not stop, the last matching entry
                // wins. With no match, the parsed text stays.
                if(newMessage.AddressBookCode > 0)
                {
                    foreach(AddressBookEntry e in deviceMemory.myAddressBook)
                    {
                        if (e.code == newMessage.AddressBookCode)
                        {
                            newMessage.AdditionalEmailAddresses = e.emailaddress;
                        }
                    }
                }
                if (newMessage.CannedMessagesCode > 0)
                {
                    foreach (CannedMessage cm in deviceMemory.myCannedMessages)
                    {
                        if (cm.code == newMessage.CannedMessagesCode)
                        {
                            newMessage.AdditionalText = cm.text;
                        }
                    }
                }
                // Appends without clearing, so parsing the same folder twice duplicates its
                // messages.
                deviceMemory.myDraftsFolder.Add(newMessage);
            }
        }

        public void parse_getmailboxinbox(String msg, NALMemoryMap deviceMemory)
        {
            String dataMessage = msg.Remove(0, 10);
            dataMessage = dataMessage.Substring(0, dataMessage.Length - 4);

            String[] splitMessages = dataMessage.Split(new String[] { "^MSIR:", "\r\n\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            Char[] separators = new Char[] { ',' };
            Char[] removeQuotes = new Char[] { '\"' };
            String[] splitMessage;
            EmailMessage newMessage;

            foreach (String s in splitMessages)
            {
                splitMessage = s.Split(separators, StringSplitOptions.RemoveEmptyEntries);                
                newMessage = new EmailMessage();
                newMessage.DateTime = splitMessage[0].TrimStart(removeQuotes).TrimEnd(removeQuotes);
                // Seen is true only when the field parses to exactly 1.
                newMessage.Seen = Int32.Parse(splitMessage[1].TrimStart(removeQuotes).TrimEnd(removeQuotes)) == 1;
                newMessage.AddressBookCode = Int32.Parse(splitMessage[2].TrimStart(removeQuotes).TrimEnd(removeQuotes));
                newMessage.CannedMessagesCode = Int32.Parse(splitMessage[3].TrimStart(removeQuotes).TrimEnd(removeQuotes));
                newMessage.AdditionalText = splitMessage[4].TrimStart(removeQuotes).TrimEnd(removeQuotes);
                if (newMessage.AddressBookCode == 0)
                {
                    // An address book code of 0 is shown as "Server", while negative codes keep no
                    // address at all.
                    newMessage.AdditionalEmailAddresses = "Server";
                }
                if (newMessage.AddressBookCode > 0)
                {
                    foreach (AddressBookEntry e in deviceMemory.myAddressBook)
                    {
                        if (e.code == newMessage.AddressBookCode)
                        {
                            newMessage.AdditionalEmailAddresses = e.emailaddress;
                        }
                    }
                }
                if (newMessage.CannedMessagesCode > 0)
                {
                    foreach (CannedMessage cm in deviceMemory.myCannedMessages)
                    {
                        if (cm.code == newMessage.CannedMessagesCode)
                        {
                            newMessage.AdditionalText = cm.text;
                        }
                    }
                }
                deviceMemory.myInboxFolder.Add(newMessage);
            }
        }

        public void parse_getmailboxoutbox(String msg, NALMemoryMap deviceMemory)
        {
            String dataMessage = msg.Remove(0, 10);
            dataMessage = dataMessage.Substring(0, dataMessage.Length - 4);

            String[] splitMessages = dataMessage.Split(new String[] { "^MSOR:", "\r\n\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            Char[] separators = new Char[] { ',' };
            Char[] removeQuotes = new Char[] { '\"' };
            String[] splitMessage;
            EmailMessage newMessage;

            foreach (String s in splitMessages)
            {
                splitMessage = s.Split(separators, StringSplitOptions.RemoveEmptyEntries);
                newMessage = new EmailMessage();
                // Outbox records carry seven fields: index, priority, queued flag, address code,
                // address, canned code and text.
                newMessage.Index = Int32.Parse(splitMessage[0].TrimStart(removeQuotes).TrimEnd(removeQuotes));
                newMessage.Priority = Int32.Parse(splitMessage[1].TrimStart(removeQuotes).TrimEnd(removeQuotes));
                newMessage.Queued = Int32.Parse(splitMessage[2].TrimStart(removeQuotes).TrimEnd(removeQuotes)) == 1;
                newMessage.AddressBookCode = Int32.Parse(splitMessage[3].TrimStart(removeQuotes).TrimEnd(removeQuotes));
                newMessage.AdditionalEmailAddresses = splitMessage[4].TrimStart(removeQuotes).TrimEnd(removeQuotes);
                newMessage.CannedMessagesCode = Int32.Parse(splitMessage[5].TrimStart(removeQuotes).TrimEnd(removeQuotes));
                newMessage.AdditionalText = splitMessage[6].TrimStart(removeQuotes).TrimEnd(removeQuotes);

                if (newMessage.AddressBookCode > 0)
                {
                    foreach (AddressBookEntry e in deviceMemory.myAddressBook)
                    {
                        if (e.code == newMessage.AddressBookCode)
                        {
                            newMessage.AdditionalEmailAddresses = e.emailaddress;
                        }
                    }
                }
                if (newMessage.CannedMessagesCode > 0)
                {
                    foreach (CannedMessage cm in deviceMemory.myCannedMessages)
                    {
                        if (cm.code == newMessage.CannedMessagesCode)
                        {
                            newMessage.AdditionalText = cm.text;
                        }
                    }
                }
                deviceMemory.myOutboxFolder.Add(newMessage);
            }
        }

        public void parse_getmailboxsent(String msg, NALMemoryMap deviceMemory)
        {
            String dataMessage = msg.Remove(0, 10);
            dataMessage = dataMessage.Substring(0, dataMessage.Length - 4);

            String[] splitMessages = dataMessage.Split(new String[] { "^MSSR:", "\r\n\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            Char[] separators = new Char[] { ',' };
            String[] splitMessage;

            EmailMessage newMessage;

            foreach (String s in splitMessages)
            {
                splitMessage = s.Split(separators, StringSplitOptions.RemoveEmptyEntries);
                newMessage = new EmailMessage();
                Char[] removeQuotes = new Char[] { '\"' };
                newMessage.DateTime = splitMessage[0].TrimStart(removeQuotes).TrimEnd(removeQuotes);
                newMessage.AddressBookCode = Int32.Parse(splitMessage[1].TrimStart(removeQuotes).TrimEnd(removeQuotes));
                newMessage.AdditionalEmailAddresses = splitMessage[2].TrimStart(removeQuotes).TrimEnd(removeQuotes);
                newMessage.CannedMessagesCode = Int32.Parse(splitMessage[3].TrimStart(removeQuotes).TrimEnd(removeQuotes));
                newMessage.AdditionalText = splitMessage[4].TrimStart(removeQuotes).TrimEnd(removeQuotes);
                if (newMessage.AddressBookCode > 0)
                {
                    foreach (AddressBookEntry e in deviceMemory.myAddressBook)
                    {
                        if (e.code == newMessage.AddressBookCode)
                        {
                            newMessage.AdditionalEmailAddresses = e.emailaddress;
                        }
                    }
                }
                if (newMessage.CannedMessagesCode > 0)
                {
                    foreach (CannedMessage cm in deviceMemory.myCannedMessages)
                    {
                        if (cm.code == newMessage.CannedMessagesCode)
                        {
                            newMessage.AdditionalText = cm.text;
                        }
                    }
                }
                deviceMemory.mySentFolder.Add(newMessage);
            }
        }

        public void parse_waypoints(String msg, NALMemoryMap deviceMemory)
        {
            // Drops the first 9 characters and the last 4, then treats each blank-line-separated
            // block as one waypoint.
            String dataMessage = msg.Remove(0, 9);
            dataMessage = dataMessage.Substring(0, dataMessage.Length - 4);
            String[] separateTags = dataMessage.Split(new String[] { "\r\n\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            String[] splitWaypoint;
            WayPoint wayPoint;
            foreach (String s in separateTags)
            {
                // Each block is cut on line breaks and '='. For
                // "Label=A\r\nNormal\r\nTime=t\r\n..." the pieces are "Label", "A", "Normal",
                // "Time" and "t". So the label is at 1, the status line at 2, and later values at
                // even indices 4 to 22. A block needs at least 23 pieces.
                splitWaypoint = s.Split(new String[] { "\r\n", "=" }, StringSplitOptions.RemoveEmptyEntries);
                wayPoint = new WayPoint();
                wayPoint.label = splitWaypoint[1];
                // Any status other than exactly "Normal" (case-sensitive) marks the point as an
                // emergency.
                wayPoint.emergency = String.Compare(splitWaypoint[2], "Normal") != 0;
                wayPoint.time = splitWaypoint[4];
                wayPoint.date = splitWaypoint[6];
                wayPoint.latitude = splitWaypoint[8];
                wayPoint.longitude = splitWaypoint[10];
                wayPoint.altitude = splitWaypoint[12];
                wayPoint.groundVelocity = splitWaypoint[14];
                wayPoint.verticalVelocity = splitWaypoint[16];
                wayPoint.satellitesUsed = splitWaypoint[18];
                wayPoint.hDOP = splitWaypoint[20];
                wayPoint.vDOP = splitWaypoint[22];
                // Appends to the existing waypoint list, so earlier points remain.
                deviceMemory.myWayPointList.Add(wayPoint);
            }
        }

        public void parse_cleardatalogentries(String msg, NALMemoryMap deviceMemory)
        {
            // The list is replaced only when the reply ends with "OK\r\n". Any holder of the old
            // list object keeps its old entries.
            if (msg.EndsWith("OK\r\n"))
            {
                deviceMemory.myDataLogEntryList = new DataLogEntryList();
            }
        }

        public void parse_datalogentries(String msg, NALMemoryMap deviceMemory)
        {
            String dataMessage = msg.Remove(0, 9);
            dataMessage = dataMessage.Substring(0, dataMessage.Length - 4);
            String[] separateTags = dataMessage.Split(new String[] { "\r\n\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            String[] splitDataLog;
            DataLogEntry dataLogEntry;
            foreach (String s in separateTags)
            {
                splitDataLog = s.Split(new String[] { "\r\n", "=" }, StringSplitOptions.RemoveEmptyEntries);
                dataLogEntry = new DataLogEntry();
                // Same layout as a waypoint block without the label line: the status is at 0 and
                // the values are at even indices 2 to 20, so at least 21 pieces are needed.
                dataLogEntry.emergency = String.Compare(splitDataLog[0], "Normal") != 0;
                dataLogEntry.time = splitDataLog[2];
                dataLogEntry.date = splitDataLog[4];
                dataLogEntry.latitude = splitDataLog[6];
                dataLogEntry.longitude = splitDataLog[8];
                dataLogEntry.altitude = splitDataLog[10];
                dataLogEntry.groundVelocity = splitDataLog[12];
                dataLogEntry.verticalVelocity = splitDataLog[14];
                dataLogEntry.satellitesUsed = splitDataLog[16];
                dataLogEntry.hDOP = splitDataLog[18];
                dataLogEntry.vDOP = splitDataLog[20];
                // Appends, so only parse_cleardatalogentries empties this list between reads.
                deviceMemory.myDataLogEntryList.Add(dataLogEntry);
            }
        }

        #endregion
        #endregion
    }
}
