/*
 * Drives the device over USB as a conversation with one command outstanding at a time. Each public
 * action clears the CommandManager queue, enqueues set commands, two store commands and then
 * read-back commands, and writes only the first one. responseHandler gathers device text until it
 * ends with a terminator. On an OK ending, processLastCommand picks a NALCommandParser method by
 * command ID, which fills the shared NALMemoryMap, and asks Form1 to refresh a panel; then the
 * next queued command is written. The form is locked when the device reports command mode and
 * unlocked when the queue drains or a command gives up after repeated ERROR replies. UpdateDevice
 * must run before any action, since it supplies the device every write goes to.
 */
using Nal.Usb;

namespace Selnerex
{
    /// <summary>
    /// Owns the memory map, command queue, parser and sync proxy for one device. Sends are gated by
    /// comManager.processingCommandComplete: each write clears it, and only a reply ending sets it
    /// again, so the next command waits until the previous one has been answered.
    /// </summary>
    public class NALDeviceStateController
    {
        /// <summary>
        /// The shared model. The parser writes parsed replies into it, and setParameters,
        /// updateSettings, updateOwnerDetails and both sync methods read values from it to build
        /// their set commands.
        /// </summary>
        public NALMemoryMap nalMemoryMap;
        /// <summary>
        /// Assigned only in UpdateDevice, and every write in this class goes through it, so an
        /// action that writes before UpdateDevice has run has no device to write to.
        /// </summary>
        public NalUsb NALDevice;

        /// <summary>
        /// Holds what responseHandler and startProcessing coordinate on: the pending queue,
        /// commandInProcess, the accumulated response text, the started flag, the completion flag
        /// and FailureCount.
        /// </summary>
        private CommandManager comManager;
        /// <summary>
        /// Each parse call receives the full raw reply text and the memory map to fill.
        /// </summary>
        private NALCommandParser comParser;
        /// <summary>
        /// Used only by syncAddressBook and syncCannedMessages, after the device run has been
        /// started.
        /// </summary>
        private SkyRouter2SyncProxy SkyRouter;
        /// <summary>
        /// Receives every UI request from this class as a tagged string through commandMediator:
        /// panel refreshes, LOCKFORM and UNLOCKFORM.
        /// </summary>
        private Form1 myForm;

        /// <summary>
        /// These three flags are read and written only through the properties below. No method in
        /// this class changes them after the constructor.
        /// </summary>
        private bool IsConnected;
        private bool IsLBTPowerOn;
        private bool IsMemoryUpdateComplete;

        /// <summary>
        /// Called by responseHandler after an OK ending, with the whole accumulated reply and the
        /// command that produced it. The command ID alone chooses the parser method and the panel
        /// to refresh. IDs are grouped by range, from 100xxx for device information up to 1000xxx
        /// for the data log. Any ID not listed falls through with no parse and no refresh, so its
        /// OK only advances the queue.
        /// </summary>
        public void processLastCommand(string data, CommandTraveler routine)
        {
            switch (routine.commandID)
            {
                // device information
                case 100007:
                    // Both device-information replies redraw the same window, so that window is
                    // refreshed once per reply rather than once per group.
                    comParser.parse_manufacturer_revision_details(data, nalMemoryMap);
                    myForm.commandMediator("###UPDATE###DEVICEINFORMATIONWINDOW###");
                    break;
                case 100008:
                    comParser.parse_serial_number(data, nalMemoryMap);
                    myForm.commandMediator("###UPDATE###DEVICEINFORMATIONWINDOW###");
                    break;

                // unit settings
                case 200000:
                    // Each unit-setting reply fills one field of the map but redraws the whole
                    // settings panel, so during a read-back the panel is redrawn once per setting.
                    comParser.parse_dateFormat(data, nalMemoryMap);
                    myForm.commandMediator("###UPDATE###SETTINGSFORMPANEL###");
                    break;
                case 200002:
                    comParser.parse_timeFormat(data, nalMemoryMap);
                    myForm.commandMediator("###UPDATE###SETTINGSFORMPANEL###");
                    break;
                case 200004:
                    comParser.parse_timeZone(data, nalMemoryMap);
                    myForm.commandMediator("###UPDATE###SETTINGSFORMPANEL###");
                    break;
                case 200006:
                    comParser.parse_includeGPS(data, nalMemoryMap);
                    myForm.commandMediator("###UPDATE###SETTINGSFORMPANEL###");
                    break;
                case 200008:
                    comParser.parse_lcdBacklight(data, nalMemoryMap);
                    myForm.commandMediator("###UPDATE###SETTINGSFORMPANEL###");
                    break;
                case 200010:
                    comParser.parse_LEDS(data, nalMemoryMap);
                    myForm.commandMediator("###UPDATE###SETTINGSFORMPANEL###");
                    break;
                case 200012:
                    comParser.parse_softkeys(data, nalMemoryMap);
                    myForm.commandMediator("###UPDATE###SETTINGSFORMPANEL###");
                    break;
                case 200014:
                    comParser.parse_LcdContrast(data, nalMemoryMap);
                    myForm.commandMediator("###UPDATE###SETTINGSFORMPANEL###");
                    break;
                // owner information
                case 300000:
                    // Owner fields appear in two views, so each owner reply sends two refresh
                    // requests, the information window first and then the details panel.
                    comParser.parse_username(data, nalMemoryMap);
                    myForm.commandMediator("###UPDATE###USERINFORMATIONWINDOW###");
                    myForm.commandMediator("###UPDATE###OWNERDETAILSFORMPANEL###");
                    break;
                case 300002:
                    comParser.parse_phoneNumber(data, nalMemoryMap);
                    myForm.commandMediator("###UPDATE###USERINFORMATIONWINDOW###");
                    myForm.commandMediator("###UPDATE###OWNERDETAILSFORMPANEL###");
                    break;
                case 300004:
                    comParser.parse_streetaddress(data, nalMemoryMap);
                    myForm.commandMediator("###UPDATE###USERINFORMATIONWINDOW###");
                    myForm.commandMediator("###UPDATE###OWNERDETAILSFORMPANEL###");
                    break;
                case 300006:
                    comParser.parse_city(data, nalMemoryMap);
                    myForm.commandMediator("###UPDATE###USERINFORMATIONWINDOW###");
                    myForm.commandMediator("###UPDATE###OWNERDETAILSFORMPANEL###");
                    break;
                case 300008:
                    comParser.parse_state(data, nalMemoryMap);
                    myForm.commandMediator("###UPDATE###USERINFORMATIONWINDOW###");
                    myForm.commandMediator("###UPDATE###OWNERDETAILSFORMPANEL###");
                    break;
                case 300010:
                    comParser.parse_zip(data, nalMemoryMap);
                    myForm.commandMediator("###UPDATE###USERINFORMATIONWINDOW###");
                    myForm.commandMediator("###UPDATE###OWNERDETAILSFORMPANEL###");
                    break;
                case 300012:
                    comParser.parse_country(data, nalMemoryMap);
                    myForm.commandMediator("###UPDATE###USERINFORMATIONWINDOW###");
                    myForm.commandMediator("###UPDATE###OWNERDETAILSFORMPANEL###");
                    break;

                // gps
                case 400000:
                    // GPS replies each update one part of the GPS data and redraw the same panel;
                    // the panel shows partial data until the last of the group has arrived.
                    comParser.parse_date(data, nalMemoryMap);
                    myForm.commandMediator("###UPDATE###GPSPANEL###");
                    break;
                case 400001:
                    comParser.parse_location(data, nalMemoryMap);
                    myForm.commandMediator("###UPDATE###GPSPANEL###");
                    break;
                case 400003:
                    comParser.parse_time(data, nalMemoryMap);
                    myForm.commandMediator("###UPDATE###GPSPANEL###");
                    break;
                case 400004:
                    comParser.parse_velocity(data, nalMemoryMap);
                    myForm.commandMediator("###UPDATE###GPSPANEL###");
                    break;

                // canned messages
                case 500003:
                    // The single-entry, count and all-entries replies all redraw the same
                    // canned-message panel; only the ID decides which parser method interprets the
                    // text.
                    comParser.parse_canned_message_entry(data, nalMemoryMap);
                    myForm.commandMediator("###UPDATE###CANNEDMESSAGESFORMPANEL###");
                    break;
                case 500004:
                    comParser.parse_count_canned_message_entries(data, nalMemoryMap);
                    myForm.commandMediator("###UPDATE###CANNEDMESSAGESFORMPANEL###");
                    break;
                case 500005:
                    comParser.parse_canned_message_entries(data, nalMemoryMap);
                    myForm.commandMediator("###UPDATE###CANNEDMESSAGESFORMPANEL###");
                    break;

                // address book
                case 600003:
                    // Same pattern as canned messages: three IDs, three parser methods, one
                    // address book panel.
                    comParser.parse_addressbook_entry(data, nalMemoryMap);
                    myForm.commandMediator("###UPDATE###ADDRESSBOOKFORMPANEL###");
                    break;
                case 600004:
                    comParser.parse_count_addressbook_entries(data, nalMemoryMap);
                    myForm.commandMediator("###UPDATE###ADDRESSBOOKFORMPANEL###");
                    break;
                case 600005:
                    comParser.parse_addressbook_entries(data, nalMemoryMap);
                    myForm.commandMediator("###UPDATE###ADDRESSBOOKFORMPANEL###");
                    break;

                // unit parameters
                case 700002:
                    // All nine tracking-parameter IDs redraw the parameters panel, so a read-back
                    // of the full set redraws it nine times.
                    comParser.parse_blockInvalidGPSReport(data, nalMemoryMap);
                    myForm.commandMediator("###UPDATE###PARAMETERSFORMPANEL###");
                    break;
                case 700004:
                    comParser.parse_dataLogTracking(data, nalMemoryMap);
                    myForm.commandMediator("###UPDATE###PARAMETERSFORMPANEL###");
                    break;
                case 700007:
                    comParser.parse_emergencyReportFlood(data, nalMemoryMap);
                    myForm.commandMediator("###UPDATE###PARAMETERSFORMPANEL###");
                    break;
                case 700009:
                    comParser.parse_mailboxCheck(data, nalMemoryMap);
                    myForm.commandMediator("###UPDATE###PARAMETERSFORMPANEL###");
                    break;
                case 700011:
                    comParser.parse_reportMessageFormat(data, nalMemoryMap);
                    myForm.commandMediator("###UPDATE###PARAMETERSFORMPANEL###");
                    break;
                case 700013:
                    comParser.parse_timeBetweenReports(data, nalMemoryMap);
                    myForm.commandMediator("###UPDATE###PARAMETERSFORMPANEL###");
                    break;
                case 700015:
                    comParser.parse_timeBetweenReportsEmergency(data, nalMemoryMap);
                    myForm.commandMediator("###UPDATE###PARAMETERSFORMPANEL###");
                    break;
                case 700016:
                    comParser.parse_timeToKeepTryingEmergency(data, nalMemoryMap);
                    myForm.commandMediator("###UPDATE###PARAMETERSFORMPANEL###");
                    break;
                case 700019:
                    comParser.parse_timeToKeepTrying(data, nalMemoryMap);
                    myForm.commandMediator("###UPDATE###PARAMETERSFORMPANEL###");
                    break;

                // mailboxes
                case 800005:
                    // Unlike the other groups, each mailbox ID redraws its own panel, so the four
                    // mailbox reads touch four different views.
                    comParser.parse_getmailboxdrafts(data, nalMemoryMap);
                    myForm.commandMediator("###UPDATE###DRAFTSPANEL###");
                    break;
                case 800006:
                    comParser.parse_getmailboxinbox(data, nalMemoryMap);
                    myForm.commandMediator("###UPDATE###INBOXPANEL###");
                    break;
                case 800007:
                    comParser.parse_getmailboxoutbox(data, nalMemoryMap);
                    myForm.commandMediator("###UPDATE###OUTBOXPANEL###");
                    break;
                case 800008:
                    comParser.parse_getmailboxsent(data, nalMemoryMap);
                    myForm.commandMediator("###UPDATE###SENTPANEL###");
                    break;

                //way points
                case 900001:
                    // Waypoints have a single ID and a single refresh.
                    comParser.parse_waypoints(data, nalMemoryMap);
                    myForm.commandMediator("###UPDATE###WAYPOINTPANEL###");
                    break;
                
                // datalog
                case 1000001:
                    // The clear reply also redraws the data-log panel, so it is redrawn once for
                    // the clear and again when the entries read arrives.
                    comParser.parse_cleardatalogentries(data, nalMemoryMap);
                    myForm.commandMediator("###UPDATE###DATALOGPANEL###");
                    break;
                case 1000003:
                    comParser.parse_datalogentries(data, nalMemoryMap);
                    myForm.commandMediator("###UPDATE###DATALOGPANEL###");
                    break;
            }
        }

        /// <summary>
        /// Plain pass-through. Nothing in this class reads it, so connection state is whatever
        /// callers last set.
        /// </summary>
        public bool isConnected
        {
            get
            {
                return IsConnected;
            }

            set
            {
                IsConnected = value;
            }
        }

        /// <summary>
        /// Plain pass-through, set to false by the constructor and otherwise changed only by
        /// callers.
        /// </summary>
        public bool isLBTPowerOn
        {
            get
            {
                return IsLBTPowerOn;
            }

            set
            {
                IsLBTPowerOn = value;
            }
        }

        /// <summary>
        /// Never assigned in this class, so it keeps the bool default of false until a caller sets
        /// it.
        /// </summary>
        public bool isMemoryUpdateComplete
        {
            get
            {
                return IsMemoryUpdateComplete;
            }

            set
            {
                IsMemoryUpdateComplete = value;
            }
        }

        /// <summary>
        /// Builds fresh collaborators and an empty memory map. No device is attached yet, so only
        /// the queue-building steps are usable until UpdateDevice supplies one.
        /// </summary>
        public NALDeviceStateController(Form1 app)
        {
            this.myForm = app;
            this.isConnected = false;
            this.isLBTPowerOn = false;
            this.nalMemoryMap = new NALMemoryMap();
            this.comManager = new CommandManager();
            this.comParser = new NALCommandParser();
            this.SkyRouter = new SkyRouter2SyncProxy();
        }

        /// <summary>
        /// Attaches a device and queues the full discovery run built by
        /// deviceDiscoveryCommandLoader. Its first command, enter command mode, is written only if
        /// the manager reports a waiting command and nothing in flight. After that,
        /// responseHandler's not-started branch waits for the command-mode banner.
        /// </summary>
        public void UpdateDevice(NalUsb device)
        {
            this.NALDevice = device;
            this.deviceDiscoveryCommandLoader();
            // Uses the same gate as startProcessing. Clearing processingCommandComplete after the
            // write marks the command as in flight, so no second write follows until a reply
            // ending arrives.
            if (this.comManager.isCommandWaiting() && this.comManager.processingCommandComplete)
            {
                this.NALDevice.WriteData(this.comManager.commandDequeue().commandText);
                this.comManager.processingCommandComplete = false;
            }
        }

        /// <summary>
        /// Enqueues two store-configuration commands, with arguments 0 then 1, and sends nothing
        /// itself. Every action calls it after its set commands and before its reads, and the queue
        /// is strictly ordered, so the read-backs run only after both stores have been answered.
        /// </summary>
        public void writeSettings()
        {
            comManager.commandEnqueue(comManager.ATCommands.GeneralCommands.set_store_active_configuration(0));
            comManager.commandEnqueue(comManager.ATCommands.GeneralCommands.set_store_active_configuration(1));
        }

        /// <summary>
        /// Starts a queued run by writing only the head of the queue; every later command is
        /// written from responseHandler when the previous one ends in OK. If a command is still in
        /// flight, processingCommandComplete is false and this does nothing.
        /// </summary>
        public void startProcessing()
        {
            if (this.comManager.isCommandWaiting() && this.comManager.processingCommandComplete)
            {
                this.NALDevice.WriteData(this.comManager.commandDequeue().commandText);
                this.comManager.processingCommandComplete = false;
            }
        }
        
        /// <summary>
        /// Sends fixed tracking values, in enqueue order 6, 0, 0, 3, 2, 2, 2, 2, then stores them
        /// and reads all nine tracking values back. Data log tracking is read back even though it
        /// is not set here. The map is refilled from the device's replies, not from the values
        /// sent.
        /// </summary>
        public void restoreDefaultParameters()
        {
            // reset drops whatever an earlier run left queued, so this run's order is exactly the
            // order enqueued below.
            comManager.reset();
            comManager.commandEnqueue(comManager.ATCommands.TrackingCommands.set_Report_Message_Format(6));        
            comManager.commandEnqueue(comManager.ATCommands.TrackingCommands.set_Mailbox_Check(0));
            comManager.commandEnqueue(comManager.ATCommands.TrackingCommands.set_Block_Invalid_GPS_Reports(0));
            comManager.commandEnqueue(comManager.ATCommands.TrackingCommands.set_Emergency_Flood_Report(3));
            comManager.commandEnqueue(comManager.ATCommands.TrackingCommands.set_Time_Between_Reports(2));
            comManager.commandEnqueue(comManager.ATCommands.TrackingCommands.set_Time_To_Keep_Trying(2));
            comManager.commandEnqueue(comManager.ATCommands.TrackingCommands.set_Time_Between_Reports_Emergency(2));
            comManager.commandEnqueue(comManager.ATCommands.TrackingCommands.set_Time_To_Keep_Trying_Emergency(2));
            writeSettings();
            comManager.commandEnqueue(comManager.ATCommands.TrackingCommands.get_Block_Invalid_GPS_Reports());
            comManager.commandEnqueue(comManager.ATCommands.TrackingCommands.get_Data_Log_Tracking());
            comManager.commandEnqueue(comManager.ATCommands.TrackingCommands.get_Emergency_Flood_Report());
            comManager.commandEnqueue(comManager.ATCommands.TrackingCommands.get_Mailbox_Check());
            comManager.commandEnqueue(comManager.ATCommands.TrackingCommands.get_Report_Message_Format());
            comManager.commandEnqueue(comManager.ATCommands.TrackingCommands.get_Time_Between_Reports());
            comManager.commandEnqueue(comManager.ATCommands.TrackingCommands.get_Time_Between_Reports_Emergency());
            comManager.commandEnqueue(comManager.ATCommands.TrackingCommands.get_Time_To_Keep_Trying());
            comManager.commandEnqueue(comManager.ATCommands.TrackingCommands.get_Time_To_Keep_Tyring_Emergency());
            this.startProcessing();
        }

        /// <summary>
        /// Works like restoreDefaultParameters, but six of the values come from
        /// nalMemoryMap.myUnitDetails. Report message format and mailbox check are still sent as
        /// the fixed 6 and 0. The map must already hold the user's edits when this is called.
        /// </summary>
        public void setParameters()
        {
            comManager.reset();
            comManager.commandEnqueue(comManager.ATCommands.TrackingCommands.set_Report_Message_Format(6));
            comManager.commandEnqueue(comManager.ATCommands.TrackingCommands.set_Mailbox_Check(0));
            // Turns the bool into the integer the set command takes: true sends 1, false sends 0.
            comManager.commandEnqueue(comManager.ATCommands.TrackingCommands.set_Block_Invalid_GPS_Reports(nalMemoryMap.myUnitDetails.blockInvalidGPSReportsEnabled ? 1:0));
            comManager.commandEnqueue(comManager.ATCommands.TrackingCommands.set_Emergency_Flood_Report(nalMemoryMap.myUnitDetails.emergencyReportFloodMessageCount));
            comManager.commandEnqueue(comManager.ATCommands.TrackingCommands.set_Time_Between_Reports(nalMemoryMap.myUnitDetails.timeBetweenReports));
            comManager.commandEnqueue(comManager.ATCommands.TrackingCommands.set_Time_To_Keep_Trying(nalMemoryMap.myUnitDetails.timeToKeepTrying));
            comManager.commandEnqueue(comManager.ATCommands.TrackingCommands.set_Time_Between_Reports_Emergency(nalMemoryMap.myUnitDetails.timeBetweenReportsEmergency));
            comManager.commandEnqueue(comManager.ATCommands.TrackingCommands.set_Time_To_Keep_Trying_Emergency(nalMemoryMap.myUnitDetails.timeToKeepTryingEmergency));
            writeSettings();
            comManager.commandEnqueue(comManager.ATCommands.TrackingCommands.get_Block_Invalid_GPS_Reports());
            comManager.commandEnqueue(comManager.ATCommands.TrackingCommands.get_Data_Log_Tracking());
            comManager.commandEnqueue(comManager.ATCommands.TrackingCommands.get_Emergency_Flood_Report());
            comManager.commandEnqueue(comManager.ATCommands.TrackingCommands.get_Mailbox_Check());
            comManager.commandEnqueue(comManager.ATCommands.TrackingCommands.get_Report_Message_Format());
            comManager.commandEnqueue(comManager.ATCommands.TrackingCommands.get_Time_Between_Reports());
            comManager.commandEnqueue(comManager.ATCommands.TrackingCommands.get_Time_Between_Reports_Emergency());
            comManager.commandEnqueue(comManager.ATCommands.TrackingCommands.get_Time_To_Keep_Trying());
            comManager.commandEnqueue(comManager.ATCommands.TrackingCommands.get_Time_To_Keep_Tyring_Emergency());
            this.startProcessing();
        }

        /// <summary>
        /// Sends the single emergency-clear command, stores, then rereads the same nine tracking
        /// values as the two parameter methods, so the parameters view is refreshed from the
        /// device.
        /// </summary>
        public void clearEmergencyState()
        {
            comManager.reset();
            comManager.commandEnqueue(comManager.ATCommands.TrackingCommands.set_Emergency_Clear());
            writeSettings();
            comManager.commandEnqueue(comManager.ATCommands.TrackingCommands.get_Block_Invalid_GPS_Reports());
            comManager.commandEnqueue(comManager.ATCommands.TrackingCommands.get_Data_Log_Tracking());
            comManager.commandEnqueue(comManager.ATCommands.TrackingCommands.get_Emergency_Flood_Report());
            comManager.commandEnqueue(comManager.ATCommands.TrackingCommands.get_Mailbox_Check());
            comManager.commandEnqueue(comManager.ATCommands.TrackingCommands.get_Report_Message_Format());
            comManager.commandEnqueue(comManager.ATCommands.TrackingCommands.get_Time_Between_Reports());
            comManager.commandEnqueue(comManager.ATCommands.TrackingCommands.get_Time_Between_Reports_Emergency());
            comManager.commandEnqueue(comManager.ATCommands.TrackingCommands.get_Time_To_Keep_Trying());
            comManager.commandEnqueue(comManager.ATCommands.TrackingCommands.get_Time_To_Keep_Tyring_Emergency());
            this.startProcessing();
        }

        /// <summary>
        /// Pushes the unit settings from myUnitDetails, stores them, and reads them back in the
        /// same order discovery uses. Include-GPS is always sent as true, whatever the map holds.
        /// </summary>
        public void updateSettings()
        {
            comManager.reset();
            comManager.commandEnqueue(comManager.ATCommands.UnitSettingsCommands.set_Date_Format(nalMemoryMap.myUnitDetails.dateFormat));
            comManager.commandEnqueue(comManager.ATCommands.UnitSettingsCommands.set_Time_Format(nalMemoryMap.myUnitDetails.timeFormat));
            comManager.commandEnqueue(comManager.ATCommands.UnitSettingsCommands.set_Time_Zone(nalMemoryMap.myUnitDetails.timeZone));
            comManager.commandEnqueue(comManager.ATCommands.UnitSettingsCommands.set_IncludeGPS(true));
            comManager.commandEnqueue(comManager.ATCommands.UnitSettingsCommands.set_LCDBacklight(nalMemoryMap.myUnitDetails.lcdBacklight));
            comManager.commandEnqueue(comManager.ATCommands.UnitSettingsCommands.set_LCDContrast(nalMemoryMap.myUnitDetails.lcdcontrast));
            comManager.commandEnqueue(comManager.ATCommands.UnitSettingsCommands.set_Date_Format(nalMemoryMap.myUnitDetails.dateFormat));
            // LEDs and soft keys are each sent as one command carrying several fields. All three
            // LED values, and both keys, must be current in the map, not only the one the user
            // edited.
            comManager.commandEnqueue(comManager.ATCommands.UnitSettingsCommands.set_LEDs(nalMemoryMap.myUnitDetails.sleepingLED, nalMemoryMap.myUnitDetails.awakeLED, nalMemoryMap.myUnitDetails.messageLED));
            comManager.commandEnqueue(comManager.ATCommands.UnitSettingsCommands.set_softkeys(nalMemoryMap.myUnitDetails.leftSoftKey, nalMemoryMap.myUnitDetails.rightSoftKey));
            writeSettings();
            comManager.commandEnqueue(comManager.ATCommands.UnitSettingsCommands.get_Date_Format());
            comManager.commandEnqueue(comManager.ATCommands.UnitSettingsCommands.get_Time_Format());
            comManager.commandEnqueue(comManager.ATCommands.UnitSettingsCommands.get_Time_Zone());
            comManager.commandEnqueue(comManager.ATCommands.UnitSettingsCommands.get_IncludeGPS());
            comManager.commandEnqueue(comManager.ATCommands.UnitSettingsCommands.get_LCDBacklight());
            comManager.commandEnqueue(comManager.ATCommands.UnitSettingsCommands.get_LEDs());
            comManager.commandEnqueue(comManager.ATCommands.UnitSettingsCommands.get_softkeys());
            comManager.commandEnqueue(comManager.ATCommands.UnitSettingsCommands.get_LCDContrast());
            startProcessing();
        }

        /// <summary>
        /// Sends all seven owner fields from myUserDetails, including unchanged ones, then stores
        /// and reads them back. The set order differs from the read order; only the read order
        /// decides the order in which parsed replies refresh the views.
        /// </summary>
        public void updateOwnerDetails()
        {
            comManager.reset();
            comManager.commandEnqueue(comManager.ATCommands.UserSettingsCommands.set_City(nalMemoryMap.myUserDetails.city));
            comManager.commandEnqueue(comManager.ATCommands.UserSettingsCommands.set_Country(nalMemoryMap.myUserDetails.country));
            comManager.commandEnqueue(comManager.ATCommands.UserSettingsCommands.set_PhoneNumber(nalMemoryMap.myUserDetails.phonenumber));
            comManager.commandEnqueue(comManager.ATCommands.UserSettingsCommands.set_State(nalMemoryMap.myUserDetails.state));
            comManager.commandEnqueue(comManager.ATCommands.UserSettingsCommands.set_Street(nalMemoryMap.myUserDetails.streetaddress));
            comManager.commandEnqueue(comManager.ATCommands.UserSettingsCommands.set_Username(nalMemoryMap.myUserDetails.username));
            comManager.commandEnqueue(comManager.ATCommands.UserSettingsCommands.set_Zip(nalMemoryMap.myUserDetails.zip));
            writeSettings();
            comManager.commandEnqueue(comManager.ATCommands.UserSettingsCommands.get_Username());
            comManager.commandEnqueue(comManager.ATCommands.UserSettingsCommands.get_PhoneNumber());
            comManager.commandEnqueue(comManager.ATCommands.UserSettingsCommands.get_Street());
            comManager.commandEnqueue(comManager.ATCommands.UserSettingsCommands.get_City());
            comManager.commandEnqueue(comManager.ATCommands.UserSettingsCommands.get_State());
            comManager.commandEnqueue(comManager.ATCommands.UserSettingsCommands.get_Zip());
            comManager.commandEnqueue(comManager.ATCommands.UserSettingsCommands.get_Country());
            startProcessing();
        }

        /// <summary>
        /// Runs the same sequence as updateOwnerDetails but passes literals instead of map values.
        /// The map itself is not touched here, only through the parsed read-back replies.
        /// </summary>
        public void eraseOwnerDetails()
        {
            comManager.reset();
            comManager.commandEnqueue(comManager.ATCommands.UserSettingsCommands.set_City(""));
            comManager.commandEnqueue(comManager.ATCommands.UserSettingsCommands.set_Country(""));
            comManager.commandEnqueue(comManager.ATCommands.UserSettingsCommands.set_PhoneNumber(""));
            comManager.commandEnqueue(comManager.ATCommands.UserSettingsCommands.set_State(""));
            comManager.commandEnqueue(comManager.ATCommands.UserSettingsCommands.set_Street(""));
            comManager.commandEnqueue(comManager.ATCommands.UserSettingsCommands.set_Username(""));
            comManager.commandEnqueue(comManager.ATCommands.UserSettingsCommands.set_Zip(""));
            writeSettings();
            comManager.commandEnqueue(comManager.ATCommands.UserSettingsCommands.get_Username());
            comManager.commandEnqueue(comManager.ATCommands.UserSettingsCommands.get_PhoneNumber());
            comManager.commandEnqueue(comManager.ATCommands.UserSettingsCommands.get_Street());
            comManager.commandEnqueue(comManager.ATCommands.UserSettingsCommands.get_City());
            comManager.commandEnqueue(comManager.ATCommands.UserSettingsCommands.get_State());
            comManager.commandEnqueue(comManager.ATCommands.UserSettingsCommands.get_Zip());
            comManager.commandEnqueue(comManager.ATCommands.UserSettingsCommands.get_Country());
            startProcessing();
        }

        /// <summary>
        /// Replaces the device's address book as a whole: delete-all first, then one edit command
        /// per entry of myAddressBook in list order, then the store, then count and entry reads. An
        /// empty list leaves only the delete-all before the store. user and pass go only to the
        /// proxy, never into the device queue.
        /// </summary>
        public void syncAddressBook(string user, string pass)
        {
            comManager.reset();
            comManager.commandEnqueue(comManager.ATCommands.AddressBookCommands.deleteAll_addressbook_entries());
            foreach (AddressBookEntry e in nalMemoryMap.myAddressBook)
            {
                comManager.commandEnqueue(comManager.ATCommands.AddressBookCommands.edit_addressbook_entry(e.code, e.displayname, e.emailaddress, e.phonenumber, e.location));
            }
            writeSettings();
            comManager.commandEnqueue(comManager.ATCommands.AddressBookCommands.get_addressbook_entry_count());
            comManager.commandEnqueue(comManager.ATCommands.AddressBookCommands.get_addressbook_entry());
            // startProcessing writes only the first device command, so the proxy call below runs
            // right after that write, not after the device run has finished.
            startProcessing();
            // Passes whatever IMEI the memory map holds at this moment, together with the same
            // list object the device commands were built from.
            SkyRouter.syncAddressBook(nalMemoryMap.myAddressBook, user, pass, this.nalMemoryMap.myUnitDetails.imei);
        }

        /// <summary>
        /// Mirrors syncAddressBook for canned messages: delete-all, one set per entry carrying its
        /// code, index, label and text, then store, read back, and the proxy sync with the same
        /// list.
        /// </summary>
        public void syncCannedMessages(string user, string pass)
        {
            comManager.reset();
            comManager.commandEnqueue(comManager.ATCommands.CannedMessageCommands.deleteAll_canned_messages());
            foreach (CannedMessage e in nalMemoryMap.myCannedMessages)
            {
                comManager.commandEnqueue(comManager.ATCommands.CannedMessageCommands.set_canned_message_entry(e.code, e.index, e.label, e.text));
            }
            writeSettings();
            comManager.commandEnqueue(comManager.ATCommands.CannedMessageCommands.get_count_canned_message_entries());
            comManager.commandEnqueue(comManager.ATCommands.CannedMessageCommands.get_canned_message_entry());
            startProcessing();
            SkyRouter.syncCannedMessages(nalMemoryMap.myCannedMessages, user, pass, this.nalMemoryMap.myUnitDetails.imei);    
        }

        /// <summary>
        /// Called with each piece of device text. buildRespose accumulates it into
        /// comManager.response, so a reply split over several calls is judged only once its
        /// terminator has arrived. Before the run has started, the only reply acted on is the
        /// command-mode banner. After that, an OK or ERROR ending decides whether to advance, retry
        /// or give up, and any other ending waits for more text.
        /// </summary>
        public void responseHandler(string text)
        {
            comManager.buildRespose(text);
            if(comManager.started)
            {
                // Parse this reply before writing the next command, so parsed replies and
                // refreshes follow the order in which commands were queued.
                if (comManager.response.EndsWith("OK\r\n"))
                {
                    comManager.processingCommandComplete = true;
                    processLastCommand(comManager.response, comManager.commandInProcess);
                    if (comManager.isCommandWaiting() && comManager.processingCommandComplete)
                    {
                        // Clearing the buffer before the write stops the next reply from being
                        // appended to this one; otherwise the next OK would hand both replies'
                        // text to the parser.
                        comManager.response = null;
                        this.NALDevice.WriteData(this.comManager.commandDequeue().commandText);
                        comManager.processingCommandComplete = false;
                    }
                    // With the queue empty and nothing in flight, the run is over, so the form
                    // locked at command mode is released.
                    if (!comManager.isCommandWaiting() && comManager.processingCommandComplete)
                    {
                        myForm.commandMediator("###UNLOCKFORM###");
                    }
                    return;
                }
                else if (comManager.response.EndsWith("ERROR\r\n"))
                {
                    // ERROR path: the counter rises by one per ERROR. At 1 and 2 the same command
                    // is resent; the third ERROR brings it to 3, which fails the check below and
                    // gives up.
                    comManager.FailureCount+=1;
                    comManager.processingCommandComplete = true;
                    // The ERROR text is dropped so the retry's reply is judged on its own.
                    comManager.response = null;
                    if (comManager.FailureCount < 3)
                    {
                        // Resends commandInProcess instead of dequeuing, so the queue position is
                        // kept and the retry's later OK is parsed as that command's reply.
                        this.NALDevice.WriteData(comManager.commandInProcess.commandText);
                        comManager.processingCommandComplete = false;
                    }
                    else
                    {
                        // Giving up drops every remaining queued command, not just the failing
                        // one, clears the counter for the next run and unlocks the form, as the
                        // end of a run does.
                        comManager.reset();
                        comManager.FailureCount = 0;
                        myForm.commandMediator("###UNLOCKFORM###");
                    }
                    return;
                }
            }
            else if (comManager.response.EndsWith("COMMAND MODE\r\n\r\n") && !comManager.started)
            {
                // Not-started path: a reply ending in the command-mode banner, with its two
                // trailing line breaks, signals that the device accepts commands. The form stays
                // locked from here until the run ends or gives up.
                myForm.commandMediator("###LOCKFORM###");
                // Setting started routes every later reply through the OK/ERROR branch above
                // instead of this one.
                comManager.started = true;
                comManager.processingCommandComplete = true;
                if (comManager.isCommandWaiting() && comManager.processingCommandComplete)
                {
                    // The banner text is dropped so the first real command's reply is not judged
                    // together with it.
                    comManager.response = null;
                    this.NALDevice.WriteData(this.comManager.commandDequeue().commandText);
                    comManager.processingCommandComplete = false;
                }
            }
        }

        /// <summary>
        /// Turns the GPS on first, then reads date, time, location and velocity. Nothing is changed
        /// that needs keeping, so no writeSettings step is queued.
        /// </summary>
        public void updateCurrentGPSDetails()
        {
            comManager.reset();
            comManager.commandEnqueue(comManager.ATCommands.GPSCommands.set_GPS_State(true));
            comManager.commandEnqueue(comManager.ATCommands.GPSCommands.get_date());
            comManager.commandEnqueue(comManager.ATCommands.GPSCommands.get_time());
            comManager.commandEnqueue(comManager.ATCommands.GPSCommands.get_location());
            comManager.commandEnqueue(comManager.ATCommands.GPSCommands.get_velocity());
            startProcessing();
        }

        /// <summary>
        /// Erases the log, then reads its entries back, so the data-log view reflects the device
        /// after the erase. No store step is queued.
        /// </summary>
        public void clearDataLog()
        {
            comManager.reset();
            comManager.commandEnqueue(comManager.ATCommands.DataLogCommands.erase_DataLog());
            comManager.commandEnqueue(comManager.ATCommands.DataLogCommands.get_DataLogEntries());
            startProcessing();
        }

        /// <summary>
        /// Only fills the queue; UpdateDevice does the first write. Command mode is entered first,
        /// and attention checks come before and after the power-state command. Then every readable
        /// value is requested: device identity, owner, unit settings, canned messages, address
        /// book, tracking parameters, the four mailboxes, waypoints and the data log. Replies
        /// arrive in that order, so the views fill in that order.
        /// </summary>
        public void deviceDiscoveryCommandLoader()
        {
            comManager.reset();
            // Must come first: while started is false, responseHandler writes nothing else until
            // this command's banner reply arrives.
            comManager.commandEnqueue(comManager.ATCommands.GeneralCommands.set_enter_command_mode());
            comManager.commandEnqueue(comManager.ATCommands.GeneralCommands.get_attention());
            comManager.commandEnqueue(comManager.ATCommands.GeneralCommands.set_iridium_power_state(true));
            comManager.commandEnqueue(comManager.ATCommands.GeneralCommands.get_attention());
            // Serial number and revision details come before all other reads, so the device
            // information window fills before any settings panel.
            comManager.commandEnqueue(comManager.ATCommands.GeneralCommands.get_serial_number());
            comManager.commandEnqueue(comManager.ATCommands.GeneralCommands.get_manufacturer_revision_details());
            comManager.commandEnqueue(comManager.ATCommands.UserSettingsCommands.get_Username());
            comManager.commandEnqueue(comManager.ATCommands.UserSettingsCommands.get_PhoneNumber());
            comManager.commandEnqueue(comManager.ATCommands.UserSettingsCommands.get_Street());
            comManager.commandEnqueue(comManager.ATCommands.UserSettingsCommands.get_City());
            comManager.commandEnqueue(comManager.ATCommands.UserSettingsCommands.get_State());
            comManager.commandEnqueue(comManager.ATCommands.UserSettingsCommands.get_Zip());
            comManager.commandEnqueue(comManager.ATCommands.UserSettingsCommands.get_Country());
            comManager.commandEnqueue(comManager.ATCommands.UnitSettingsCommands.get_Date_Format());
            comManager.commandEnqueue(comManager.ATCommands.UnitSettingsCommands.get_Time_Format());
            comManager.commandEnqueue(comManager.ATCommands.UnitSettingsCommands.get_Time_Zone());
            comManager.commandEnqueue(comManager.ATCommands.UnitSettingsCommands.get_IncludeGPS());
            comManager.commandEnqueue(comManager.ATCommands.UnitSettingsCommands.get_LCDBacklight());
            comManager.commandEnqueue(comManager.ATCommands.UnitSettingsCommands.get_LEDs());
            comManager.commandEnqueue(comManager.ATCommands.UnitSettingsCommands.get_softkeys());
            comManager.commandEnqueue(comManager.ATCommands.UnitSettingsCommands.get_LCDContrast());
            comManager.commandEnqueue(comManager.ATCommands.CannedMessageCommands.get_count_canned_message_entries());
            comManager.commandEnqueue(comManager.ATCommands.CannedMessageCommands.get_canned_message_entry());
            comManager.commandEnqueue(comManager.ATCommands.AddressBookCommands.get_addressbook_entry_count());
            comManager.commandEnqueue(comManager.ATCommands.AddressBookCommands.get_addressbook_entry());
            comManager.commandEnqueue(comManager.ATCommands.TrackingCommands.get_Block_Invalid_GPS_Reports());
            comManager.commandEnqueue(comManager.ATCommands.TrackingCommands.get_Data_Log_Tracking());
            comManager.commandEnqueue(comManager.ATCommands.TrackingCommands.get_Emergency_Flood_Report());
            comManager.commandEnqueue(comManager.ATCommands.TrackingCommands.get_Mailbox_Check());
            comManager.commandEnqueue(comManager.ATCommands.TrackingCommands.get_Report_Message_Format());
            comManager.commandEnqueue(comManager.ATCommands.TrackingCommands.get_Time_Between_Reports());
            comManager.commandEnqueue(comManager.ATCommands.TrackingCommands.get_Time_Between_Reports_Emergency());
            comManager.commandEnqueue(comManager.ATCommands.TrackingCommands.get_Time_To_Keep_Trying());
            comManager.commandEnqueue(comManager.ATCommands.TrackingCommands.get_Time_To_Keep_Tyring_Emergency());
            comManager.commandEnqueue(comManager.ATCommands.MailboxCommands.get_Mailbox_drafts());
            comManager.commandEnqueue(comManager.ATCommands.MailboxCommands.get_Mailbox_inbox());
            comManager.commandEnqueue(comManager.ATCommands.MailboxCommands.get_Mailbox_outbox());
            comManager.commandEnqueue(comManager.ATCommands.MailboxCommands.get_Mailbox_sent());
            comManager.commandEnqueue(comManager.ATCommands.WayPointCommands.get_WayPoints());
            comManager.commandEnqueue(comManager.ATCommands.DataLogCommands.get_DataLogEntries());
        }
    }
}
