/*
 * Main window of a desktop tool for a handset attached over USB. It opens the link through
 * Nal.Usb.NalUsb and hands each received packet, as Windows-1252 text, to a
 * NALDeviceStateController. The user views and edits the copy of the handset's memory that the
 * controller keeps in nalMemoryMap. Side buttons show one of nine centre panels at a time. Panel
 * buttons copy control values into nalMemoryMap and then call a controller method such as
 * updateSettings or setParameters. Data flows back through commandMediator, which refills one
 * panel from nalMemoryMap on a string command, or locks and unlocks the form.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Selnerex
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Order matters here. InitializeComponent must create the controls before commandMediator
        /// disables them. nalUsb and myDevice must exist before the events are wired and before
        /// ConnectToDevice, which reaches both through updateDeviceConnectedStatus.
        /// </summary>
        public Form1()
        {
            InitializeComponent();

            // The form opens with its three split containers disabled. Only an ###UNLOCKFORM###
            // command to commandMediator enables them again.
            this.commandMediator("###LOCKFORM###");

            nalUsb = new Nal.Usb.NalUsb();
            myDevice = new NALDeviceStateController(this);

            // Both handlers are attached once. ConnectionLost replaces myDevice with a new
            // controller, and the handlers reach whichever controller is current through the
            // field.
            nalUsb.ConnectionLost += new EventHandler(this.OnNalUsbConnectionLost);
            nalUsb.PacketReadCompleted += new Nal.Usb.PacketReadCompletedEventHandler(this.OnNalUsbPacketReadCompleted);

            // A handset already attached at start-up sends no device-change message, so it is
            // connected here as WndProc would connect it.
            if (Nal.Usb.NalUsb.DevicePresent() && checkBox_AutoConnect.Checked && !this.nalUsb.Connected())
            {
                this.ConnectToDevice();
            }
        }

        protected override void WndProc(ref Message m)
        {
            const int WM_DEVICECHANGE = 0x0219;

            // The message's parameters are not read. DevicePresent decides instead, so any
            // device-change broadcast while the handset is present counts the same as its arrival.
            if (m.Msg == WM_DEVICECHANGE)
            {
                 bool deviceConnected = Nal.Usb.NalUsb.DevicePresent();
                // Auto-connect happens only when the auto-connect box is ticked and no link is
                // open, so repeated broadcasts do not reconnect an open session.
                if (deviceConnected && checkBox_AutoConnect.Checked && !this.nalUsb.Connected())
                {
                    this.ConnectToDevice();
                }
            }
            // Every message, device change or not, still goes to the base handler, so normal
            // window processing continues.
            base.WndProc(ref m);
        }
        /// <summary>
        /// Shared by the constructor and WndProc. The outcome of Connect goes through
        /// updateDeviceConnectedStatus either way, so a failed attempt still shows the red mark and
        /// clears the controller's connected and memory-complete flags.
        /// </summary>
        void ConnectToDevice()
        {
            if (this.nalUsb.Connect())
            {
                this.updateDeviceConnectedStatus(true);
            }
            else
            {
                this.updateDeviceConnectedStatus(false);
            }

        }

         void OnNalUsbPacketReadCompleted(object sender, Nal.Usb.PacketReadCompletedEventArgs e)
         {
             // Only Normal packets are forwarded, and only while the controller is marked
             // connected. Other packet types, and anything that arrives before that flag is set,
             // are dropped.
             if (e.Type == Nal.Usb.PacketType.Normal) 
             {
                if (myDevice.isConnected)
                {
                    // Code page 1252 is a single-byte encoding, so each payload byte becomes
                    // exactly one char of the string the controller parses.
                    myDevice.responseHandler(Encoding.GetEncoding(1252).GetString(e.Data));
                   
                }
             }
         }

         void OnNalUsbConnectionLost(object sender, EventArgs e)
         {
             // The GPS timer is stopped before the controller is replaced, so a pending tick
             // cannot poll a link that has gone. The caption is reset with it, as on leaving the
             // GPS panel.
             this.timer_GPSUpdate.Enabled = false;
             this.button_GPSPanelAutoRefreshState.Text = "Enable";
             // The old controller is discarded rather than reset, along with its nalMemoryMap.
             // Grids bound earlier keep showing the old lists until commandMediator rebinds their
             // binding sources.
             myDevice = new NALDeviceStateController(this);
             // Called after the swap, so it is the new controller that is marked disconnected.
             this.updateDeviceConnectedStatus(false);
         }
        
        /// <summary>
        /// Both branches lock the form, set the status image and store the flag on myDevice. Only
        /// the connected branch asks the controller to read the handset through UpdateDevice. It
        /// sets isConnected first, so packets answering that read are not dropped by
        /// OnNalUsbPacketReadCompleted.
        /// </summary>
        public void updateDeviceConnectedStatus(bool state)
        {
            if (state == true)
            {
                this.commandMediator("###LOCKFORM###");
                this.pictureBox_ConnectionStatus.Image = global::Selnerex.Properties.Resources.bigGreenCheckmark;
                this.myDevice.isConnected = true;
                this.myDevice.UpdateDevice(this.nalUsb);
            }
            else
            {
                this.commandMediator("###LOCKFORM###");
                this.pictureBox_ConnectionStatus.Image = global::Selnerex.Properties.Resources.bigRedX;
                this.myDevice.isConnected = false;
                // Marks the controller's memory copy as not complete once the link is down.
                this.myDevice.isMemoryUpdateComplete = false;
            }
        }
        #region Navigation Controls

        /// <summary>
        /// Changes Center Panel to Owner Details.
        /// </summary>
        private void button1_ownerDetails_Click(object sender, EventArgs e)
        {
           
            // SuspendLayout and ResumeLayout batch the nine visibility changes into one layout
            // pass. Each navigation handler makes exactly one panel visible and hides the other
            // eight, so adding a panel means adding a line to every handler.
            this.SuspendLayout();
            this.panel_OwnerDetails.Visible = true;
            this.panel_Settings.Visible = false;
            this.panel_Parameters.Visible = false;
            this.panel_Messages.Visible = false;
            this.panel_AddressBook.Visible = false;
            this.panel_CannedMessages.Visible = false;
            this.panel_WayPoints.Visible = false;
            this.panel_TrackingLog.Visible = false;
            this.panel_GPS.Visible = false;
            this.ResumeLayout();

        }

        /// <summary>
        /// Changes Center Panel to Settings.
        /// </summary>
        private void button2_Settings_Click(object sender, EventArgs e)
        {
            this.SuspendLayout();
            this.panel_OwnerDetails.Visible = false;
            this.panel_Settings.Visible = true;
            this.panel_Parameters.Visible = false;
            this.panel_Messages.Visible = false;
            this.panel_AddressBook.Visible = false;
            this.panel_CannedMessages.Visible = false;
            this.panel_WayPoints.Visible = false;
            this.panel_TrackingLog.Visible = false;
            this.panel_GPS.Visible = false;
            this.ResumeLayout();
        }

        /// <summary>
        /// Changes Center Panel to Parameters.
        /// </summary>
        private void button3_Parameters_Click(object sender, EventArgs e)
        {
            this.SuspendLayout();
            this.panel_OwnerDetails.Visible = false;
            this.panel_Settings.Visible = false;
            this.panel_Parameters.Visible = true;
            this.panel_Messages.Visible = false;
            this.panel_AddressBook.Visible = false;
            this.panel_CannedMessages.Visible = false;
            this.panel_WayPoints.Visible = false;
            this.panel_TrackingLog.Visible = false;
            this.panel_GPS.Visible = false;
            this.ResumeLayout();
        }


        /// <summary>
        /// Changes Center Panel to Messages.
        /// </summary>
        private void button4_Messages_Click(object sender, EventArgs e)
        {
            this.SuspendLayout();
            this.panel_OwnerDetails.Visible = false;
            this.panel_Settings.Visible = false;
            this.panel_Parameters.Visible = false;
            this.panel_Messages.Visible = true;
            this.panel_AddressBook.Visible = false;
            this.panel_CannedMessages.Visible = false;
            this.panel_WayPoints.Visible = false;
            this.panel_TrackingLog.Visible = false;
            this.panel_GPS.Visible = false;
            this.ResumeLayout();
        }

        /// <summary>
        /// Changes Center Panel to Address Book.
        /// </summary>
        private void button5_AddressBook_Click(object sender, EventArgs e)
        {
            this.SuspendLayout();
            this.panel_OwnerDetails.Visible = false;
            this.panel_Settings.Visible = false;
            this.panel_Parameters.Visible = false;
            this.panel_Messages.Visible = false;
            this.panel_AddressBook.Visible = true;
            this.panel_CannedMessages.Visible = false;
            this.panel_WayPoints.Visible = false;
            this.panel_TrackingLog.Visible = false;
            this.panel_GPS.Visible = false;
            this.ResumeLayout();
        }

        /// <summary>
        /// Changes Center Panel to Canned Messages.
        /// </summary>
        private void button6_CannedMessages_Click(object sender, EventArgs e)
        {
            this.SuspendLayout();
            this.panel_OwnerDetails.Visible = false;
            this.panel_Settings.Visible = false;
            this.panel_Parameters.Visible = false;
            this.panel_Messages.Visible = false;
            this.panel_AddressBook.Visible = false;
            this.panel_CannedMessages.Visible = true;
            this.panel_WayPoints.Visible = false;
            this.panel_TrackingLog.Visible = false;
            this.panel_GPS.Visible = false;
            this.ResumeLayout();
        }

        /// <summary>
        /// Changes Center Panel to Way points.
        /// </summary>
        private void button7_WayPoints_Click(object sender, EventArgs e)
        {
            this.SuspendLayout();
            this.panel_OwnerDetails.Visible = false;
            this.panel_Settings.Visible = false;
            this.panel_Parameters.Visible = false;
            this.panel_Messages.Visible = false;
            this.panel_AddressBook.Visible = false;
            this.panel_CannedMessages.Visible = false;
            this.panel_WayPoints.Visible = true;
            this.panel_TrackingLog.Visible = false;
            this.panel_GPS.Visible = false;
            this.ResumeLayout();
        }

        /// <summary>
        /// Changes Center Panel to Tracking Log.
        /// </summary>
        private void button8_TrackingLog_Click(object sender, EventArgs e)
        {
            this.SuspendLayout();
            this.panel_OwnerDetails.Visible = false;
            this.panel_Settings.Visible = false;
            this.panel_Parameters.Visible = false;
            this.panel_Messages.Visible = false;
            this.panel_AddressBook.Visible = false;
            this.panel_CannedMessages.Visible = false;
            this.panel_WayPoints.Visible = false;
            this.panel_TrackingLog.Visible = true;
            this.panel_GPS.Visible = false;
            this.ResumeLayout();
        }

        /// <summary>
        /// Changes Center Panel to GPS.
        /// </summary>
        private void button9_GPS_Click(object sender, EventArgs e)
        {
            this.SuspendLayout();
            this.panel_OwnerDetails.Visible = false;
            this.panel_Settings.Visible = false;
            this.panel_Parameters.Visible = false;
            this.panel_Messages.Visible = false;
            this.panel_AddressBook.Visible = false;
            this.panel_CannedMessages.Visible = false;
            this.panel_WayPoints.Visible = false;
            this.panel_TrackingLog.Visible = false;
            // Showing the GPS panel does not start its refresh timer; only the panel's Enable
            // button does.
            this.panel_GPS.Visible = true;
            this.ResumeLayout();
        }

        /// <summary>
        /// Closes application.
        /// </summary>
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Opens about dialog.
        /// </summary>
        private void aboutToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // A new AboutBox1 is made on every click and shown without blocking. Several can
            // therefore be open at once, and myAboutBox refers only to the latest.
            this.myAboutBox = new AboutBox1();
            this.myAboutBox.Visible = true;
        }

        #endregion

        #region Updating track bars

        /// <summary>
        /// Updates Time Zone Label in the settings panel as the user adjusts the time zone track bar setting.
        /// </summary>
        private void trackBar_TimeZone_ValueChanged(object sender, EventArgs e)
        {
            // The label only mirrors the bar. The value reaches nalMemoryMap when Update is
            // clicked on the settings panel.
            label_TimeZoneTrackBar.Text = trackBar_TimeZone.Value.ToString();
        }

        /// <summary>
        /// Updates the LCD contrast Label in the settings panel as the user adjusts the LCD Contrast track bar setting.
        /// </summary>
        private void trackBar_Contrast_ValueChanged(object sender, EventArgs e)
        {
            // As with time zone, contrast reaches nalMemoryMap only through the settings Update
            // button.
            label_contrastTrackBar.Text = trackBar_Contrast.Value.ToString();
        }

        #endregion

        #region Time Between Report Handling

        /// <summary>
        /// Updates the Parameters Panel as the user changes the Emergency Time Between Reports track bar.
        /// </summary>
        private void trackBar_TimeBetweenReportsEmergency_ValueChanged(object sender, EventArgs e)
        {
            // Writing the box raises its TextChanged handler, which clamps the value and may
            // adjust or disable the keep-trying bar. Bar and box stay in step whichever one the
            // user moves.
            textBox_TimeBetweenReportsEmergency.Text = trackBar_TimeBetweenReportsEmergency.Value.ToString();
        }

        /// <summary>
        /// Updates the Parameters Panel as the user changes the Emergency Time Between Reports textbox.
        /// </summary>
        private void textBox_TimeBetweenReportsEmergency_TextChanged(object sender, EventArgs e)
        {
            
            // Text that is not a whole number in Int32 form, such as an empty box while a new value
            // is typed, is left alone. A number is clamped to 0 to 120, so the track bar's range
            // must cover 0 to 120.
            if (!int.TryParse(textBox_TimeBetweenReportsEmergency.Text, out _))
            {
                return;
            }
            if (int.Parse(textBox_TimeBetweenReportsEmergency.Text) > 120)
            {
                // Assigning Text here raises TextChanged again, which runs this handler on "120"
                // before the rest of this call continues with that text. Example: typing 150
                // leaves "120" in the box and 120 on the bar.
                textBox_TimeBetweenReportsEmergency.Text = "120";
            }
            else if (int.Parse(textBox_TimeBetweenReportsEmergency.Text) < 0) 
            {
                textBox_TimeBetweenReportsEmergency.Text = "0";
            }
            // Flooring leaves the whole number that reaches this point unchanged, but rewrites it
            // in plain form. For example, "007" becomes "7".
            textBox_TimeBetweenReportsEmergency.Text = Math.Floor(decimal.Parse(textBox_TimeBetweenReportsEmergency.Text)).ToString();
            // Setting the bar raises its ValueChanged handler, which writes the value back into
            // this box.
            trackBar_TimeBetweenReportsEmergency.Value = int.Parse(textBox_TimeBetweenReportsEmergency.Text);

            // At 2 or less, the keep-trying bar is zeroed and disabled. Above 2, it is re-enabled,
            // and if it exceeds the new interval it is lowered to the interval, or to 20 when the
            // interval is over 20. Example: interval 5 with keep-trying 12 gives 5, while interval
            // 30 with keep-trying 12 leaves 12.
            if (trackBar_TimeBetweenReportsEmergency.Value <= 2)
            {
                // Zero is set before the bar is disabled, so the keep-trying bar's range must
                // include 0.
                this.trackBar_TimeToKeepTryingEmergency.Value = 0;
                this.trackBar_TimeToKeepTryingEmergency.Enabled = false;

            }
            else if (trackBar_TimeBetweenReportsEmergency.Value > 2)
            {
                this.trackBar_TimeToKeepTryingEmergency.Enabled = true;

                if (trackBar_TimeBetweenReportsEmergency.Value < trackBar_TimeToKeepTryingEmergency.Value)
                {
                    if (trackBar_TimeBetweenReportsEmergency.Value > 20)
                    {
                        trackBar_TimeToKeepTryingEmergency.Value = 20;
                    }
                    else 
                    {
                        trackBar_TimeToKeepTryingEmergency.Value = trackBar_TimeBetweenReportsEmergency.Value;
                    }
                }
            }
           
        }

        /// <summary>
        /// Updates the Parameters Panel as the user changes the Routine Time Between Reports track bar.
        /// </summary>
        private void trackBar_TimeBetweenReports_ValueChanged(object sender, EventArgs e)
        {
            textBox_TimeBetweenReports.Text = trackBar_TimeBetweenReports.Value.ToString();
        }

        /// <summary>
        /// Updates the Parameters Panel as the user changes the Routine Time Between Reports textbox.
        /// </summary>
        private void textBox_TimeBetweenReports_TextChanged(object sender, EventArgs e)
        {
            

            // Same rules as the emergency box: other text is left alone, a whole number is clamped
            // to 0 to 120, and the track bar range must cover it.
            if (!int.TryParse(textBox_TimeBetweenReports.Text, out _))
            {
                return;
            }
            if (int.Parse(textBox_TimeBetweenReports.Text) > 120)
            {
                textBox_TimeBetweenReports.Text = "120";
            }
            else if (int.Parse(textBox_TimeBetweenReports.Text) < 0)
            {
                textBox_TimeBetweenReports.Text = "0";
            }
            textBox_TimeBetweenReports.Text = Math.Floor(decimal.Parse(textBox_TimeBetweenReports.Text)).ToString();
            trackBar_TimeBetweenReports.Value = int.Parse(textBox_TimeBetweenReports.Text);

            // Same rule as the emergency pair, applied to the routine keep-trying bar.
            if (trackBar_TimeBetweenReports.Value <= 2)
            {
                this.trackBar_TimeToKeepTrying.Value = 0;
                this.trackBar_TimeToKeepTrying.Enabled = false;
            }
            if (trackBar_TimeBetweenReports.Value > 2)
            {
                this.trackBar_TimeToKeepTrying.Enabled = true;

                if (trackBar_TimeBetweenReports.Value < trackBar_TimeToKeepTrying.Value)
                {
                    if (trackBar_TimeBetweenReports.Value > 20)
                    {
                        trackBar_TimeToKeepTrying.Value = 20;
                    }
                    else
                    {
                        trackBar_TimeToKeepTrying.Value = trackBar_TimeBetweenReports.Value;
                    }
                }
            }

        }


        /// <summary>
        /// Updates the Parameters Panel as the user changes the Emergency Time To Keep Trying track bar.
        /// </summary>
        private void trackBar_TimeToKeepTryingEmergency_ValueChanged(object sender, EventArgs e)
        {
            // Enforces the reverse direction of the TextChanged rule: keep-trying may not pass the
            // interval. Setting Value inside its own ValueChanged raises this handler again.
            // Example: interval 10 and the user drags to 25. Since 25 is over 20 it becomes 20;
            // the nested call sees 20 over 10 and sets 10, so bar and label end at 10.
            label_TimeToKeepTryingEmergency.Text = trackBar_TimeToKeepTryingEmergency.Value.ToString();
            if (trackBar_TimeToKeepTryingEmergency.Value > trackBar_TimeBetweenReportsEmergency.Value)
            {
                if (trackBar_TimeToKeepTryingEmergency.Value <= 20)
                {
                    trackBar_TimeToKeepTryingEmergency.Value = trackBar_TimeBetweenReportsEmergency.Value;
                }
                else
                {
                    trackBar_TimeToKeepTryingEmergency.Value = 20;
                }
            }
        }

        /// <summary>
        /// Updates the Parameters Panel as the user changes the Routine Time To Keep Trying track bar.
        /// </summary>
        private void trackBar_TimeToKeepTrying_ValueChanged(object sender, EventArgs e)
        {
            // Same rule and nested re-entry as the emergency handler above.
            label_TimeToKeepTrying.Text = trackBar_TimeToKeepTrying.Value.ToString();
            if (trackBar_TimeToKeepTrying.Value > trackBar_TimeBetweenReports.Value)
            {
                if (trackBar_TimeToKeepTrying.Value <= 20)
                {
                    trackBar_TimeToKeepTrying.Value = trackBar_TimeBetweenReports.Value;
                }
                else
                {
                    trackBar_TimeToKeepTrying.Value = 20;
                }
            }
        }

        #endregion

        #region Toolbar Buttons


 

        private void toolStripButton_SyncCannedMessages_Click(object sender, EventArgs e)
        {
            // EndEdit commits a cell still being edited, so the last typed value is in the list
            // before renumbering and syncing.
            this.cannedMessageListDataGridView.EndEdit();

            //before we sync we renumber all the items in the bindingsource.

            try
            {
                // Index counts from 0 and code from 30 in list order. Three messages get indices
                // 0, 1, 2 and codes 30, 31, 32, so gaps left by deleted or reordered rows are
                // closed before syncCannedMessages is called.
                int tempIndex = 0; int tempCode = 30;
                foreach (CannedMessage myMessage in this.myDevice.nalMemoryMap.myCannedMessages)
                {
                    myMessage.index = tempIndex;
                    myMessage.code = tempCode;
                    tempIndex++; tempCode++;

                    // A null text or label becomes an empty string before the sync.
                    if (myMessage.text == null) { myMessage.text = ""; }
                    if (myMessage.label == null) { myMessage.label = ""; }

                    //this row had a null entry, and thus it shouldnt be in the list anyway.
                    if ((myMessage.text == null) || (myMessage.label == null))
                    {
                        this.myDevice.nalMemoryMap.myCannedMessages.Remove(myMessage);

                    }

                }
            }
            catch (InvalidOperationException exception)
            {
                // The message box appears only when the exception text matches exactly. Any other
                // InvalidOperationException is caught without notice, and the sync below runs in
                // both cases.
                if (exception.Message.CompareTo("Collection was modified; enumeration operation may not execute.") == 0)
                {
                    MessageBox.Show("Invalid Entry!");
                }
            }//catch

            // The login and password are passed exactly as typed in the tool strip boxes,
            // including when empty.
            this.myDevice.syncCannedMessages(this.toolStripTextBox_SkyRouterLogin.Text, this.toolStripTextBox_SkyRouterPassword.Text);


        }

        private void toolStripButton_SyncAddressBook_Click(object sender, EventArgs e)
        {
            this.addressBookEntryListDataGridView.EndEdit();

            //before we sync we renumber all the items in the bindingsource.
            try
            {
                // Address book codes start at 2 and rise by one in list order, so three entries
                // get 2, 3, 4. AddressBookEntry equality and hash use only this code, so
                // renumbering also changes which entries compare equal.
                int tempCode = 2;
                foreach (AddressBookEntry myEntry in this.myDevice.nalMemoryMap.myAddressBook)
                {

                    myEntry.code = tempCode;
                    tempCode++;

                    // Each null field of the entry becomes an empty string.
                    if (myEntry.location == null) { myEntry.location = ""; }
                    if (myEntry.phonenumber == null) { myEntry.phonenumber = ""; }
                    if (myEntry.displayname == null) { myEntry.displayname = ""; }
                    if (myEntry.emailaddress == null) { myEntry.emailaddress = ""; }

                    //this row had a null entry, and thus it shouldnt be in the list anyway.
                    if ((myEntry.emailaddress == null) || (myEntry.displayname == null) || (myEntry.location == null) || (myEntry.phonenumber == null))
                    {
                        this.myDevice.nalMemoryMap.myAddressBook.Remove(myEntry);

                    }

                }
            }
            catch (InvalidOperationException exception)
            {
                if (exception.Message.CompareTo("Collection was modified; enumeration operation may not execute.") == 0)
                {
                    MessageBox.Show("Invalid Entry!");
                }
            }//catch


            // Runs after renumbering, whether or not the catch above was entered.
            this.myDevice.syncAddressBook(this.toolStripTextBox_SkyRouterLogin.Text, this.toolStripTextBox_SkyRouterPassword.Text);
        }

        #endregion

        #region Owner Details Panel

       /// <summary>
       /// Updates the owner details in NAL's memory.
       /// </summary>
        private void button_UpdateOwnerDetails_Click(object sender, EventArgs e)
        {
            // All seven owner fields are copied into nalMemoryMap first. updateOwnerDetails takes
            // no arguments, so the values must already be there when it is called.
            this.myDevice.nalMemoryMap.myUserDetails.city = this.textBox_City.Text;
            this.myDevice.nalMemoryMap.myUserDetails.country = this.textBox_Country.Text;
            this.myDevice.nalMemoryMap.myUserDetails.phonenumber = this.TextBox_ContactTelephoneNumber.Text;
            this.myDevice.nalMemoryMap.myUserDetails.state = this.textBox_State.Text;
            this.myDevice.nalMemoryMap.myUserDetails.streetaddress = this.textBox_Street.Text;
            this.myDevice.nalMemoryMap.myUserDetails.username = this.textBox_Name.Text;
            this.myDevice.nalMemoryMap.myUserDetails.zip = this.textBox_ZipCode.Text;

            this.myDevice.updateOwnerDetails();
        }


        /// <summary>
        /// Erases the NAL's memory of any ownder details.
        /// </summary>
        private void button_OwnerDetailsErase_Click(object sender, EventArgs e)
        {
            // Only the controller is asked. The text boxes on the panel keep what they show.
            this.myDevice.eraseOwnerDetails();
        }

        #endregion

        #region Settings Panel

        /// <summary>
        /// Updates the NAL's memory with the user selected settings on the Settings panel.
        /// </summary>
        private void button_UpdateSettingsPanel_Click(object sender, EventArgs e)
        {
            // The combo boxes store their SelectedIndex, so each stored number depends on the
            // order of the items. With nothing selected, -1 is stored.
            this.myDevice.nalMemoryMap.myUnitDetails.dateFormat = this.comboBox_DateFormat.SelectedIndex;
            this.myDevice.nalMemoryMap.myUnitDetails.timeFormat = this.comboBox_TimeFormat.SelectedIndex;
            this.myDevice.nalMemoryMap.myUnitDetails.lcdBacklight = this.comboBox_BackLight.SelectedIndex;
            this.myDevice.nalMemoryMap.myUnitDetails.timeZone = this.trackBar_TimeZone.Value;
            this.myDevice.nalMemoryMap.myUnitDetails.lcdcontrast = this.trackBar_Contrast.Value;
            // These states come from radio buttons that the click handlers below toggle
            // independently.
            this.myDevice.nalMemoryMap.myUnitDetails.sleepingLED = this.radioButton_SleepingLED.Checked;
            this.myDevice.nalMemoryMap.myUnitDetails.awakeLED = this.radioButton_AwakeLED.Checked;
            this.myDevice.nalMemoryMap.myUnitDetails.messageLED = this.radioButton_MessageLED.Checked;
            this.myDevice.nalMemoryMap.myUnitDetails.leftSoftKey = this.radioButton_LeftSoftKey.Checked;
            this.myDevice.nalMemoryMap.myUnitDetails.rightSoftKey = this.radioButton_rightSoftKey.Checked;

            this.myDevice.updateSettings();
        }

        #endregion

        #region Parameters Panel

        /// <summary>
        /// The following set of methods/handlers allows the radio buttons that control LEDS and the soft keys to function as if they were
        /// checkboxes without disabling showFocusCues.
        /// </summary>
        
        #region LED and Soft Key Visual Traits Radio to CheckBox (allows multiple states)

        private void radioButton_SleepingLED_Click(object sender, EventArgs e)
        {
            // Each click flips this button's own state, so the five buttons act as separate on/off
            // switches rather than one group.
            this.radioButton_SleepingLED.Checked = !(this.radioButton_SleepingLED.Checked);
        }

        private void radioButton_AwakeLED_Click(object sender, EventArgs e)
        {
            this.radioButton_AwakeLED.Checked = !(this.radioButton_AwakeLED.Checked);
        }

        private void radioButton_MessageLED_Click(object sender, EventArgs e)
        {
            this.radioButton_MessageLED.Checked = !(this.radioButton_MessageLED.Checked);
        }

        private void radioButton_LeftSoftKey_Click(object sender, EventArgs e)
        {
            this.radioButton_LeftSoftKey.Checked = !(this.radioButton_LeftSoftKey.Checked);
        }

        private void radioButton_rightSoftKey_Click(object sender, EventArgs e)
        {
            this.radioButton_rightSoftKey.Checked = !(this.radioButton_rightSoftKey.Checked);
        }

        #endregion

        /// <summary>
        /// Removes the Emergency State from the device.
        /// </summary>
        private void button_ClearEmergencyState_Click(object sender, EventArgs e)
        {
            this.myDevice.clearEmergencyState();
        }

        /// <summary>
        /// Restores the Parameters on the NAL to their default values.
        /// </summary>
        private void button_ParametersPanelDefaults_Click(object sender, EventArgs e)
        {
            this.myDevice.restoreDefaultParameters();
        }

        /// <summary>
        /// Updates the NAL's memory with the values on the Parameters panel.
        /// </summary>
        private void button_ParamaterPanelUpdate_Click(object sender, EventArgs e)
        {

            // These values have already been clamped by the TextChanged and ValueChanged handlers:
            // intervals lie in 0 to 120, and keep-trying is no more than its interval or 20.
            this.myDevice.nalMemoryMap.myUnitDetails.blockInvalidGPSReportsEnabled = this.checkBoxInvalidGPS.Checked;
            this.myDevice.nalMemoryMap.myUnitDetails.timeBetweenReports = this.trackBar_TimeBetweenReports.Value;
            this.myDevice.nalMemoryMap.myUnitDetails.timeBetweenReportsEmergency = this.trackBar_TimeBetweenReportsEmergency.Value;
            this.myDevice.nalMemoryMap.myUnitDetails.timeToKeepTrying = this.trackBar_TimeToKeepTrying.Value;
            this.myDevice.nalMemoryMap.myUnitDetails.timeToKeepTryingEmergency = this.trackBar_TimeToKeepTryingEmergency.Value;
            // The flood count is parsed from the selected item's text, so every item in that list
            // must be text that parses as a short.
            this.myDevice.nalMemoryMap.myUnitDetails.emergencyReportFloodMessageCount = short.Parse((string)this.comboBox_EmergencyReportFlood.SelectedItem);

            this.myDevice.setParameters();
        }
        #endregion

        #region Way Point Panel

        private void toolStripButton_exportWayPointKML_Click(object sender, EventArgs e)
        {
            // myWayPointList is passed as IEnumerable<DataLogEntry>, so its items are DataLogEntry
            // objects. exportKML names the ones that are WayPoint by their label.
            this.exportKML(this.myDevice.nalMemoryMap.myWayPointList);
        }
        #endregion

        #region Tracking Log Panel


        private void toolStripButton_DataLogExportKML_Click(object sender, EventArgs e)
        {
            this.exportKML(this.myDevice.nalMemoryMap.myDataLogEntryList);
        }

        /// <summary>
        /// Asks for a file name and writes one KML 2.2 Placemark per entry, at the position the
        /// handset reported. A way point is named by its label, a log entry by its date and time.
        /// </summary>
        private void exportKML(IEnumerable<DataLogEntry> entries)
        {
            // Cancelling the dialog returns before any file is written.
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = "KML files (*.kml)|*.kml";
            dialog.DefaultExt = "kml";
            if (dialog.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            // Every element is created in the KML 2.2 namespace, which the root element then
            // writes as its default namespace.
            XNamespace kml = "http://www.opengis.net/kml/2.2";
            XElement document = new XElement(kml + "Document");
            foreach (DataLogEntry entry in entries)
            {
                // A null here means a plain log entry, which is named by date and time instead.
                WayPoint wayPoint = entry as WayPoint;
                // KML lists coordinates as longitude, latitude, altitude, separated by commas with
                // no spaces. Each value is concatenated using its own ToString, so its text form
                // is written unchanged.
                document.Add(new XElement(kml + "Placemark",
                    new XElement(kml + "name", wayPoint != null ? wayPoint.label : entry.date + " " + entry.time),
                    new XElement(kml + "description", entry.date + " " + entry.time + (entry.emergency ? " Emergency" : " Normal")),
                    new XElement(kml + "Point",
                        new XElement(kml + "coordinates", entry.longitude + "," + entry.latitude + "," + entry.altitude))));
            }
            // The whole tree is built in memory and saved to the chosen path in one call.
            new XDocument(new XElement(kml + "kml", document)).Save(dialog.FileName);
        }

        /// <summary>
        /// Clears all the data in the log.
        /// </summary>
        private void toolStripButton_ClearDataLog_Click(object sender, EventArgs e)
        {
            this.myDevice.clearDataLog();
        }
        #endregion

        #region GPS Panel

        /// <summary>
        /// Forces the NAL to update GPS info.
        /// </summary>
        private void button_GPSPanelUpdateNow_Click(object sender, EventArgs e)
        {
            this.myDevice.updateCurrentGPSDetails();
        }

        /// <summary>
        /// Updates Track bar Values.
        /// </summary>
        private void trackBar_GPSPanelAutoRefresh_ValueChanged(object sender, EventArgs e)
        {
            // The label follows the bar. The timer takes the value only when refresh is enabled.
            this.label_GPSPanelTrackbar.Text = trackBar_GPSPanelAutoRefresh.Value.ToString();

        }

        /// <summary>
        /// Changes Automatic GPS update internal timer's state.
        /// </summary>
        private void button_GPSPanelAutoRefreshState_Click(object sender, EventArgs e)
        {
            // The caption doubles as the timer state: "Enable" means stopped and "Disable" means
            // running. Any other caption does nothing, so captions set elsewhere must use exactly
            // these words.
            switch (this.button_GPSPanelAutoRefreshState.Text)
            {
                case "Enable":
                    this.button_GPSPanelAutoRefreshState.Text = "Disable";
                    // Seconds on the bar become milliseconds, so 5 gives 5000. A Windows Forms
                    // timer rejects an interval below 1, so the bar's minimum must be at least 1.
                    // The interval is read only here, so moving the bar while refresh runs has no
                    // effect until it is disabled and enabled again.
                    this.timer_GPSUpdate.Interval = this.trackBar_GPSPanelAutoRefresh.Value * 1000;
                    this.timer_GPSUpdate.Enabled = true;
                    break;

                case "Disable":
                    this.button_GPSPanelAutoRefreshState.Text = "Enable";
                    this.timer_GPSUpdate.Enabled = false;
                    break;


            }//switch
        }

        /// <summary>
        /// Handler for GPS Auto Refresh timer
        /// </summary>
        private void timer_GPSUpdate_Tick(object sender, EventArgs e)
        {
            // Each tick asks the controller for fresh GPS data. The panel's boxes are refilled
            // only when ###UPDATE###GPSPANEL### reaches commandMediator.
            this.myDevice.updateCurrentGPSDetails();
        }

        /// <summary>
        /// Prevents the timer from running in the background.
        /// </summary>
        private void panel_GPS_Leave(object sender, EventArgs e)
        {
            // Leave is raised when focus moves out of the panel. The caption is reset together
            // with the timer, so the next click of the button starts it again.
            this.timer_GPSUpdate.Enabled = false;
            this.button_GPSPanelAutoRefreshState.Text = "Enable";
        }

        #endregion

        /// <summary>
        /// Dispatches on an exact command string; an unknown string does nothing. It is public, so
        /// other classes holding the form can refresh its panels and lock or unlock it.
        /// </summary>
        public void commandMediator(String msg)
        {
            switch (msg)
            {
                case "###UPDATE###DEVICEINFORMATIONWINDOW###":
                    // IMEI and revision are joined with no separator.
                    this.textBox_DeviceDetails.Text = this.myDevice.nalMemoryMap.myUnitDetails.imei + this.myDevice.nalMemoryMap.myUnitDetails.revision;
                    break;

                case "###UPDATE###USERINFORMATIONWINDOW###":
                    // Example layout: name, then street, then "city, state zip country", then
                    // phone, with each line joined by CRLF.
                    this.textBox_OwnerDetails.Text = this.myDevice.nalMemoryMap.myUserDetails.username + "\r\n" +
                        this.myDevice.nalMemoryMap.myUserDetails.streetaddress + "\r\n" +
                        this.myDevice.nalMemoryMap.myUserDetails.city + ", " + this.myDevice.nalMemoryMap.myUserDetails.state + " " +
                        this.myDevice.nalMemoryMap.myUserDetails.zip + " " + this.myDevice.nalMemoryMap.myUserDetails.country + "\r\n" +
                        this.myDevice.nalMemoryMap.myUserDetails.phonenumber;
                    break;

                case "###UPDATE###OWNERDETAILSFORMPANEL###":
                    this.textBox_Name.Text = this.myDevice.nalMemoryMap.myUserDetails.username;
                    this.textBox_Street.Text = this.myDevice.nalMemoryMap.myUserDetails.streetaddress;
                    this.textBox_City.Text = this.myDevice.nalMemoryMap.myUserDetails.city;
                    this.textBox_State.Text = this.myDevice.nalMemoryMap.myUserDetails.state;
                    this.textBox_ZipCode.Text = this.myDevice.nalMemoryMap.myUserDetails.zip;
                    this.textBox_Country.Text = this.myDevice.nalMemoryMap.myUserDetails.country;
                    this.TextBox_ContactTelephoneNumber.Text = this.myDevice.nalMemoryMap.myUserDetails.phonenumber;

                    break;

                case "###UPDATE###SETTINGSFORMPANEL###":
                    this.radioButton_SleepingLED.Checked = this.myDevice.nalMemoryMap.myUnitDetails.sleepingLED;
                    this.radioButton_AwakeLED.Checked = this.myDevice.nalMemoryMap.myUnitDetails.awakeLED;
                    this.radioButton_MessageLED.Checked = this.myDevice.nalMemoryMap.myUnitDetails.messageLED;
                    this.radioButton_LeftSoftKey.Checked = this.myDevice.nalMemoryMap.myUnitDetails.leftSoftKey;
                    this.radioButton_rightSoftKey.Checked = this.myDevice.nalMemoryMap.myUnitDetails.rightSoftKey;

                    // TrackBar.Value throws ArgumentOutOfRangeException for a value outside the
                    // bar's Minimum and Maximum. Contrast and time zone from nalMemoryMap must lie
                    // within those ranges.
                    this.trackBar_Contrast.Value = this.myDevice.nalMemoryMap.myUnitDetails.lcdcontrast;

                    // The cast to int drops the fraction toward zero, so -3.5 shows as -3. The
                    // settings Update button then stores -3.
                    this.trackBar_TimeZone.Value = (int)this.myDevice.nalMemoryMap.myUnitDetails.timeZone;

                    this.comboBox_DateFormat.SelectedIndex = this.myDevice.nalMemoryMap.myUnitDetails.dateFormat;
                    this.comboBox_TimeFormat.SelectedIndex = this.myDevice.nalMemoryMap.myUnitDetails.timeFormat;
                    this.comboBox_BackLight.SelectedIndex = this.myDevice.nalMemoryMap.myUnitDetails.lcdBacklight;
                    break;

                case "###UPDATE###CANNEDMESSAGESFORMPANEL###":
                    // Re-pointing the binding source makes the grid show the current list object.
                    // This matters after the controller has been replaced.
                    this.cannedMessageListBindingSource.DataSource = this.myDevice.nalMemoryMap.myCannedMessages;
                    break;

                case "###UPDATE###ADDRESSBOOKFORMPANEL###":
                    this.addressBookEntryListBindingSource.DataSource = this.myDevice.nalMemoryMap.myAddressBook;
                    break;

                case "###UPDATE###INBOXPANEL###":
                    // Each of the four mail folders has its own binding source, rebound the same
                    // way.
                    this.emailMessageListInboxBindingSource.DataSource = this.myDevice.nalMemoryMap.myInboxFolder;
                    break;
                case "###UPDATE###OUTBOXPANEL###":
                    this.emailMessageListOutboxBindingSource.DataSource = this.myDevice.nalMemoryMap.myOutboxFolder;
                    break;
                case "###UPDATE###SENTPANEL###":
                    this.emailMessageListSentBindingSource.DataSource = this.myDevice.nalMemoryMap.mySentFolder;
                    break;
                case "###UPDATE###DRAFTSPANEL###":
                    this.emailMessageListDraftsBindingSource.DataSource = this.myDevice.nalMemoryMap.myDraftsFolder;
                    break;

                case "###UPDATE###PARAMETERSFORMPANEL###":
                    this.checkBoxInvalidGPS.Checked = this.myDevice.nalMemoryMap.myUnitDetails.blockInvalidGPSReportsEnabled;
                    // Each interval is set before its keep-trying bar. Setting a bar runs its
                    // ValueChanged handler, which writes the text box and so runs the clamp. The
                    // keep-trying values are then checked against the new intervals, and one above
                    // its interval is lowered.
                    this.trackBar_TimeBetweenReports.Value = this.myDevice.nalMemoryMap.myUnitDetails.timeBetweenReports;
                    this.trackBar_TimeBetweenReportsEmergency.Value = this.myDevice.nalMemoryMap.myUnitDetails.timeBetweenReportsEmergency;
                    this.trackBar_TimeToKeepTrying.Value = this.myDevice.nalMemoryMap.myUnitDetails.timeToKeepTrying;
                    this.trackBar_TimeToKeepTryingEmergency.Value = this.myDevice.nalMemoryMap.myUnitDetails.timeToKeepTryingEmergency;
                    // The stored count is used directly as the list index.
                    this.comboBox_EmergencyReportFlood.SelectedIndex = this.myDevice.nalMemoryMap.myUnitDetails.emergencyReportFloodMessageCount;

                    break;

                case "###UPDATE###WAYPOINTPANEL###":
                    this.wayPointListBindingSource.DataSource = myDevice.nalMemoryMap.myWayPointList;
                    break;

                case "###UPDATE###DATALOGPANEL###":
                    this.dataLogEntryListBindingSource.DataSource = myDevice.nalMemoryMap.myDataLogEntryList;
                    break;

                case "###UPDATE###GPSPANEL###":
                    // Date and time are joined with a space. The other GPS fields are copied
                    // across as text.
                    this.dateTextBox.Text = this.myDevice.nalMemoryMap.myGPSDetails.date + " " + this.myDevice.nalMemoryMap.myGPSDetails.time;
                    this.latitudeTextBox.Text = this.myDevice.nalMemoryMap.myGPSDetails.latitude;
                    this.longitudeTextBox.Text = this.myDevice.nalMemoryMap.myGPSDetails.longitude;
                    this.altitudeTextBox.Text = this.myDevice.nalMemoryMap.myGPSDetails.altitude;
                    this.groundVelocityTextBox.Text = this.myDevice.nalMemoryMap.myGPSDetails.groundVelocity;
                    this.satellitesUsedTextBox.Text = this.myDevice.nalMemoryMap.myGPSDetails.satellitesUsed;
                    this.HeadingtextBox.Text = this.myDevice.nalMemoryMap.myGPSDetails.heading;
                    break;

                case "###LOCKFORM###":
                    // Disabling a container disables every control inside it, so these three lock
                    // the whole working area.
                    this.splitContainer1.Enabled = false;
                    this.splitContainer2.Enabled = false;
                    this.splitContainer3.Enabled = false;
                    break;

                case "###UNLOCKFORM###":
                    // This is the only command that enables the split containers again.
                    this.splitContainer1.Enabled = true;
                    this.splitContainer2.Enabled = true;
                    this.splitContainer3.Enabled = true;
                    break;


            }//switch
        }


  



    }//Form1
}//Namespace Selnerex
