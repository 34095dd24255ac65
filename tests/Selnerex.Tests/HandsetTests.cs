/*
 * Drives the main window against a scripted handset file and checks the exact AT commands each
 * panel action sends, and what the window shows afterwards. The owner, settings and parameter runs
 * share one shape: the writes, then the two store commands, then that panel's reads. The fields
 * therefore end up showing what the handset reports back, not what was typed. Reply rewrites the
 * handset's answer before an action. This lets a test show that the read-back wins, that an ERROR
 * answer is retried, or that a cleared log comes back empty.
 */
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Selnerex.Tests
{
    public class HandsetTests : FormTest
    {
        /// <summary>
        /// These are the reads each panel's write run ends with, in the order they are sent. Join
        /// puts them after the writes and the store pair.
        /// </summary>
        private static readonly string[] OwnerReads = { "AT^MUSNM?", "AT^MUSPN?", "AT^MUSAST?", "AT^MUSACI?", "AT^MUSASA?", "AT^MUSAZP?", "AT^MUSACO?" };
        private static readonly string[] SettingsReads = { "AT^DF?", "AT^TF?", "AT^TZ?", "AT^IGPS?", "AT^LCB?", "AT^LEDS?", "AT^SFTKY?", "AT^LCC?" };
        private static readonly string[] ParameterReads = { "AT^BIGR?", "AT^DLTRK?", "AT^ERF?", "AT^MBXCHK?", "AT^RMF?", "AT^TBR?", "AT^TBRE?", "AT^TTKT?", "AT^TTKTE?" };
        /// <summary>
        /// Both store commands follow every write run and come before its read-back.
        /// </summary>
        private static readonly string[] Store = { "AT&W0", "AT&W1" };

        private static string[] Join(params string[][] parts)
        {
            return parts.SelectMany(p => p).ToArray();
        }

        private string Text(string field)
        {
            return Get<Control>(field).Text;
        }

        private int Rows(string bindingSource)
        {
            return Get<BindingSource>(bindingSource).Count;
        }

        [Fact]
        public void ConnectingReadsTheWholeHandset()
        {
            // Start waits until the split container is enabled, so every read issued on connection
            // has been answered before the assertions run.
            Start();

            // The device details hold the replies as received, including the carriage returns
            // between the serial number and the revision.
            Assert.Equal("300234063904190\r\r\nRevision 2.4.1\r\n", Text("textBox_DeviceDetails"));
            Assert.Equal("Jane Walker\r\n12 Harbour Road\r\nOttawa, ON K1A 0B1 Canada\r\n+1 613 555 0142", Text("textBox_OwnerDetails"));
            Assert.Equal("K1A 0B1", Text("textBox_ZipCode"));
            Assert.Equal("+1 613 555 0142", Text("TextBox_ContactTelephoneNumber"));

            Assert.Equal(2, Get<ComboBox>("comboBox_DateFormat").SelectedIndex);
            Assert.Equal(1, Get<ComboBox>("comboBox_TimeFormat").SelectedIndex);
            Assert.Equal(3, Get<ComboBox>("comboBox_BackLight").SelectedIndex);
            Assert.Equal(-5, Get<TrackBar>("trackBar_TimeZone").Value);
            Assert.Equal("6", Text("label_contrastTrackBar"));
            Assert.True(Get<RadioButton>("radioButton_SleepingLED").Checked);
            Assert.False(Get<RadioButton>("radioButton_AwakeLED").Checked);
            Assert.True(Get<RadioButton>("radioButton_MessageLED").Checked);
            Assert.True(Get<RadioButton>("radioButton_LeftSoftKey").Checked);
            Assert.False(Get<RadioButton>("radioButton_rightSoftKey").Checked);

            Assert.True(Get<CheckBox>("checkBoxInvalidGPS").Checked);
            Assert.Equal("15", Text("textBox_TimeBetweenReports"));
            Assert.Equal("10", Text("label_TimeToKeepTrying"));
            Assert.Equal("5", Text("textBox_TimeBetweenReportsEmergency"));
            Assert.Equal("5", Text("label_TimeToKeepTryingEmergency"));
            Assert.Equal("3", Get<ComboBox>("comboBox_EmergencyReportFlood").SelectedItem);

            // The handset file holds two entries in every list, so each binding source must have
            // two rows after connecting.
            foreach (string list in new[] { "cannedMessageListBindingSource", "addressBookEntryListBindingSource", "emailMessageListInboxBindingSource",
                "emailMessageListOutboxBindingSource", "emailMessageListSentBindingSource", "emailMessageListDraftsBindingSource",
                "wayPointListBindingSource", "dataLogEntryListBindingSource" })
            {
                Assert.Equal(2, Rows(list));
            }
            // Index 1 is checked to show that the second record of each list is parsed, not only
            // the first.
            CannedMessage help = (CannedMessage)Get<BindingSource>("cannedMessageListBindingSource")[1];
            Assert.Equal(new object[] { 31, 1, "Help", "Need assistance" }, new object[] { help.code, help.index, help.label, help.text });
            AddressBookEntry sam = (AddressBookEntry)Get<BindingSource>("addressBookEntryListBindingSource")[1];
            Assert.Equal(new object[] { 3, "Sam Lee", "sam@example.com", "+1 613 555 0199", "Kingston" },
                new object[] { sam.code, sam.displayname, sam.emailaddress, sam.phonenumber, sam.location });
            WayPoint lighthouse = (WayPoint)Get<BindingSource>("wayPointListBindingSource")[1];
            Assert.Equal(new object[] { "Lighthouse", true, "44.23340", "-76.48130", "1.1" },
                new object[] { lighthouse.label, lighthouse.emergency, lighthouse.latitude, lighthouse.longitude, lighthouse.vDOP });
            DataLogEntry second = (DataLogEntry)Get<BindingSource>("dataLogEntryListBindingSource")[1];
            Assert.Equal(new object[] { false, "08:15:00", "-75.25000", "1.4" }, new object[] { second.emergency, second.time, second.longitude, second.vDOP });
        }

        [Fact]
        public void MailboxCodesAreReplacedByTheAddressBookAndCannedMessages()
        {
            Start();
            // Mailbox records hold codes. An address code is shown as the address book entry's
            // email, and a text code as the canned message's text; here code 31 shows "Need
            // assistance".
            EmailMessage draft = (EmailMessage)Get<BindingSource>("emailMessageListDraftsBindingSource")[0];
            Assert.Equal("base@example.com", draft.AdditionalEmailAddresses);
            Assert.Equal("Running late", draft.AdditionalText);
            EmailMessage draftWithCannedText = (EmailMessage)Get<BindingSource>("emailMessageListDraftsBindingSource")[1];
            Assert.Equal("Need assistance", draftWithCannedText.AdditionalText);
            EmailMessage fromServer = (EmailMessage)Get<BindingSource>("emailMessageListInboxBindingSource")[0];
            Assert.Equal(new object[] { "2026/12/01 09:15", true, "Server", "Welcome to the network" },
                new object[] { fromServer.DateTime, fromServer.Seen, fromServer.AdditionalEmailAddresses, fromServer.AdditionalText });
            EmailMessage queued = (EmailMessage)Get<BindingSource>("emailMessageListOutboxBindingSource")[0];
            Assert.Equal(new object[] { true, "base@example.com", "All is well here" }, new object[] { queued.Queued, queued.AdditionalEmailAddresses, queued.AdditionalText });
            EmailMessage sent = (EmailMessage)Get<BindingSource>("emailMessageListSentBindingSource")[1];
            Assert.Equal(new object[] { "sam@example.com", "Need assistance" }, new object[] { sent.AdditionalEmailAddresses, sent.AdditionalText });
        }

        [Fact]
        public void OwnerDetailsAreWrittenStoredAndReadBackOrErased()
        {
            Start();
            // Only the name and city are changed. The other owner fields go out with the values
            // read on connection.
            Get<TextBox>("textBox_Name").Text = "Ann Lee";
            Get<TextBox>("textBox_City").Text = "Halifax";
            // The handset is made to answer the name read with the new name, while the city read
            // keeps its old answer.
            Reply("AT^MUSNM?", "Ann Lee", "OK");

            // The writes go out in a fixed order that differs from the read order, each value
            // quoted. The store pair and all seven reads follow.
            Assert.Equal(Join(new[] { "AT^MUSACI=\"Halifax\"", "AT^MUSACO=\"Canada\"", "AT^MUSPN=\"+1 613 555 0142\"", "AT^MUSASA=\"ON\"",
                "AT^MUSAST=\"12 Harbour Road\"", "AT^MUSNM=\"Ann Lee\"", "AT^MUSAZP=\"K1A 0B1\"" }, Store, OwnerReads),
                SentBy(() => Click("button_UpdateOwnerDetails")));
            // After the read-back the summary shows the new name. The city box shows the handset's
            // city again instead of the typed one, because the reads overwrite the fields.
            Assert.StartsWith("Ann Lee\r\n", Text("textBox_OwnerDetails"));
            Assert.Equal("Ottawa", Text("textBox_City"));

            // Erase sends every owner field as an empty quoted string, followed by the same store
            // pair and reads.
            Assert.Equal(Join(new[] { "AT^MUSACI=\"\"", "AT^MUSACO=\"\"", "AT^MUSPN=\"\"", "AT^MUSASA=\"\"", "AT^MUSAST=\"\"", "AT^MUSNM=\"\"",
                "AT^MUSAZP=\"\"" }, Store, OwnerReads), SentBy(() => Click("button_OwnerDetailsErase")));
        }

        [Fact]
        public void SettingsAreWrittenStoredAndReadBack()
        {
            // A half-hour zone reads the same where the decimal separator is a comma.
            CultureInfo culture = CultureInfo.CurrentCulture;
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            // The handset answers -3.5 while the current culture uses a comma as the decimal
            // separator. Parsing the point must still work, and the whole-number track bar lands
            // on -3.
            Reply("AT^TZ?", "-3.5", "OK");
            try
            {
                Start();
            }
            finally
            {
                // The culture is restored in finally so a failed Start does not leave de-DE in
                // place for later code.
                CultureInfo.CurrentCulture = culture;
            }
            Assert.Equal(-3, Get<TrackBar>("trackBar_TimeZone").Value);
            Click("button2_Settings");
            Get<ComboBox>("comboBox_DateFormat").SelectedIndex = 4;
            Get<ComboBox>("comboBox_TimeFormat").SelectedIndex = 0;
            Get<ComboBox>("comboBox_BackLight").SelectedIndex = 1;
            Get<TrackBar>("trackBar_TimeZone").Value = 3;
            Get<TrackBar>("trackBar_Contrast").Value = 8;
            Get<RadioButton>("radioButton_SleepingLED").PerformClick();
            Get<RadioButton>("radioButton_rightSoftKey").PerformClick();

            Assert.Equal("3", Text("label_TimeZoneTrackBar"));
            // The expected list is the exact sequence, order and repeats included. Both radio
            // clicks show up in the LED and soft key commands.
            Assert.Equal(Join(new[] { "AT^DF4", "AT^TF0", "AT^TZ=3", "AT^IGPS1", "AT^LCB1", "AT^LCC=8", "AT^DF4", "AT^LEDS=0,0,1", "AT^SFTKY=1,1" },
                Store, SettingsReads), SentBy(() => Click("button_UpdateSettingsPanel")));
            // The handset still answers the time zone read with -3.5, so the read-back moves the
            // bar from the typed 3 back to -3.
            Assert.Equal(-3, Get<TrackBar>("trackBar_TimeZone").Value);
        }

        [Fact]
        public void ParametersAreWrittenDefaultedOrClearedThenStoredAndReadBack()
        {
            Start();
            Click("button3_Parameters");
            Get<CheckBox>("checkBoxInvalidGPS").Checked = false;
            Get<TextBox>("textBox_TimeBetweenReports").Text = "30";
            Get<TrackBar>("trackBar_TimeToKeepTrying").Value = 12;
            Get<TextBox>("textBox_TimeBetweenReportsEmergency").Text = "9";
            Get<ComboBox>("comboBox_EmergencyReportFlood").SelectedIndex = 7;

            // Report format and mailbox check go out with fixed values. Emergency keep-trying
            // keeps the 5 read on connection, because it was not touched.
            Assert.Equal(Join(new[] { "AT^RMF=6", "AT^MBXCHK=0", "AT^BIGR=0", "AT^ERF=7", "AT^TBR=30", "AT^TTKT=1,12,0", "AT^TBRE=9", "AT^TTKTE=1,5,0" },
                Store, ParameterReads), SentBy(() => Click("button_ParamaterPanelUpdate")));
            // Defaults sends 2 for each interval and keep-trying value and 3 for flood, whatever
            // the panel shows.
            Assert.Equal(Join(new[] { "AT^RMF=6", "AT^MBXCHK=0", "AT^BIGR=0", "AT^ERF=3", "AT^TBR=2", "AT^TTKT=1,2,0", "AT^TBRE=2", "AT^TTKTE=1,2,0" },
                Store, ParameterReads), SentBy(() => Click("button_ParametersPanelDefaults")));
            // Clearing the emergency state sends one command and then the store pair and reads.
            // The interval box then returns to 15, which the handset file still reports.
            Assert.Equal(Join(new[] { "AT^EMRCLR" }, Store, ParameterReads), SentBy(() => Click("button_ClearEmergencyState")));
            Assert.Equal("15", Text("textBox_TimeBetweenReports"));
        }

        [Fact]
        public void ParametersPanelKeepsIntervalsAndKeepTryingInRange()
        {
            Start();
            TextBox interval = Get<TextBox>("textBox_TimeBetweenReports");
            TrackBar keepTrying = Get<TrackBar>("trackBar_TimeToKeepTrying");

            // A typed interval above 120 is replaced by 120, and the interval slider follows.
            interval.Text = "150";
            Assert.Equal("120", interval.Text);
            Assert.Equal(120, Get<TrackBar>("trackBar_TimeBetweenReports").Value);

            // With keep-trying at 18, an interval of 8 pulls it down to 8. Setting it to 15
            // afterwards is refused, so keep-trying cannot exceed the interval.
            keepTrying.Value = 18;
            interval.Text = "8";
            Assert.Equal(8, keepTrying.Value);
            keepTrying.Value = 15;
            Assert.Equal(8, keepTrying.Value);

            // An interval of 2 zeroes and disables keep-trying. An interval of 3 enables it again.
            interval.Text = "2";
            Assert.Equal(0, keepTrying.Value);
            Assert.False(keepTrying.Enabled);
            interval.Text = "3";
            Assert.True(keepTrying.Enabled);
            // An empty box leaves the slider at its last value, 3.
            interval.Text = "";
            Assert.Equal(3, Get<TrackBar>("trackBar_TimeBetweenReports").Value);

            // Text that is not a number leaves the emergency slider at 5. An emergency interval of
            // 1 zeroes and disables emergency keep-trying.
            Get<TextBox>("textBox_TimeBetweenReportsEmergency").Text = "x";
            Assert.Equal(5, Get<TrackBar>("trackBar_TimeBetweenReportsEmergency").Value);
            Get<TextBox>("textBox_TimeBetweenReportsEmergency").Text = "1";
            Assert.Equal("0", Text("label_TimeToKeepTryingEmergency"));
            Assert.False(Get<TrackBar>("trackBar_TimeToKeepTryingEmergency").Enabled);
        }

        [Fact]
        public void GpsUpdateNowFillsThePanel()
        {
            Start();
            Click("button9_GPS");
            // Update Now sends a fixed run of five GPS queries, and the panel's boxes are filled
            // from their replies.
            Assert.Equal(new[] { "AT+PP=1", "AT+PD", "AT+PT", "AT+PLOC", "AT+PV" }, SentBy(() => Click("button_GPSPanelUpdateNow")));
            Assert.Equal(new[] { "2026/12/14 10:31:05", "45.42153", "-75.69719", "71.2", "4.2", "270", "8" },
                new[] { "dateTextBox", "latitudeTextBox", "longitudeTextBox", "altitudeTextBox", "groundVelocityTextBox", "HeadingtextBox", "satellitesUsedTextBox" }
                    .Select(Text).ToArray());
        }

        [Fact]
        public void GpsAutoRefreshPollsUntilDisabledOrThePanelIsLeft()
        {
            Start();
            Click("button9_GPS");
            // The slider is in seconds. Enabling sets the timer interval in milliseconds, so 1
            // second gives 1000.
            Get<TrackBar>("trackBar_GPSPanelAutoRefresh").Value = 1;
            Assert.Equal("1", Text("label_GPSPanelTrackbar"));
            Button state = Get<Button>("button_GPSPanelAutoRefreshState");
            Timer timer = Get<Timer>("timer_GPSUpdate");

            // Focus is put inside the GPS panel first, so that moving it to a navigation button
            // later counts as leaving the panel.
            state.Focus();
            state.PerformClick();
            Assert.Equal(1000, timer.Interval);
            // Pumping stops once two position queries have gone out. The equality check then shows
            // that no extra query was sent in that time.
            Pump(() => Sent.FindAll(c => c == "AT+PD").Count >= 2, 5000);
            Assert.Equal(2, Sent.FindAll(c => c == "AT+PD").Count);
            // A second click stops the timer and sets the button text back to Enable.
            state.PerformClick();
            Assert.Equal("Enable", state.Text);
            Assert.False(timer.Enabled);

            state.PerformClick();
            Assert.True(timer.Enabled);
            // Moving focus out of the GPS panel stops a running timer and resets the button text
            // without a click.
            Get<Button>("button1_ownerDetails").Focus();
            Pump(() => !timer.Enabled, 1000);
            Assert.False(timer.Enabled);
            Assert.Equal("Enable", state.Text);
        }

        [Fact]
        public void ClearingTheDataLogErasesItAndReadsItBack()
        {
            Start();
            Click("button8_TrackingLog");
            // The log read is made to answer with no entries, so the emptied list can be seen
            // after the read-back.
            Reply("AT^DLR", "OK");
            // Clearing the log sends an erase and then a read, with no store commands.
            Assert.Equal(new[] { "AT^DLE", "AT^DLR" }, SentBy(() => Click("toolStripButton_ClearDataLog")));
            Assert.Equal(0, Rows("dataLogEntryListBindingSource"));
        }

        [Fact]
        public void ACommandAnsweredErrorIsTriedThreeTimesThenTheRunIsDropped()
        {
            // The name read is the first connection read, and every answer to it is now ERROR.
            Reply("AT^MUSNM?", "ERROR");
            Form = new Form1();
            Form.Show();
            // Start cannot be used here, because it asserts that the read succeeds. Pumping for a
            // fixed second lets the retries run.
            Pump(() => false, 1000);

            // The name read is sent three times and is the last command sent, so the remaining
            // reads are dropped. The window still ends up unlocked.
            Assert.Equal(3, Sent.FindAll(c => c == "AT^MUSNM?").Count);
            Assert.Equal("AT^MUSNM?", Sent[Sent.Count - 1]);
            Assert.True(Unlocked);
        }

        [Fact]
        public void UnpluggingTheHandsetLocksTheFormAndStopsTheGpsTimer()
        {
            Start();
            Click("button9_GPS");
            Get<TrackBar>("trackBar_GPSPanelAutoRefresh").Value = 1;
            Click("button_GPSPanelAutoRefreshState");
            // Deleting the file makes the handset disappear while the GPS timer is polling.
            File.Delete(HandsetFile);
            Pump(() => ShowsRed, 3000);

            Assert.True(ShowsRed);
            Assert.False(Unlocked);
            Assert.False(Get<Timer>("timer_GPSUpdate").Enabled);
        }
    }
}
