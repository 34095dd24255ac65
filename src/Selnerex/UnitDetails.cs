/*
 * Holds the handset's identity and settings for the controller's nalMemoryMap. Each private field
 * backs one lower-case public property with no checks, so any value can be stored. Form1 copies
 * panel controls into these properties before calling the controller's update methods, and copies
 * them back into the controls inside commandMediator. Range rules such as the 0 to 120 intervals
 * are kept by Form1's handlers, not by this class.
 */
using System;

namespace Selnerex
{
    /// <summary>
    /// A new instance holds null strings, zero numbers and false flags until it is filled.
    /// </summary>
    public class UnitDetails
    {
        //Basic Readonly Details
        private string IMEI;
        private string Revision;
       
        
        //Message Panel Values
        private Int32 DateFormat;
        /// <summary>
        /// Date format, time format and backlight are stored as Form1 combo box indexes, so their
        /// meaning follows the item order of those lists.
        /// </summary>
        private Int32 TimeFormat;
        /// <summary>
        /// Held as a float but shown on an int track bar. A fractional zone loses its fraction once
        /// it is shown and saved again.
        /// </summary>
        private float TimeZone;
        private bool IncludeGPS;
        private Int32 LCDBacklight;
        /// <summary>
        /// Must fit the contrast track bar's range when commandMediator writes it back.
        /// </summary>
        private Int32 LCDContrast;

        /// <summary>
        /// The five LED and soft key flags map one to one onto the toggling radio buttons of the
        /// settings panel.
        /// </summary>
        private bool SleepingLED;
        private bool AwakeLED;
        private bool MessageLED;
        private bool LeftSoftKey;
        private bool RightSoftKey;

        private bool BlockInvalidGPSReportsEnabled;
        private bool DataLogTrackingEnabled;
        /// <summary>
        /// Form1 stores the number parsed from the chosen item's text. When showing it, Form1 uses
        /// the stored value as the list index.
        /// </summary>
        private Int32 EmergencyReportFloodMessageCount;
        private Int32 MailboxCheckRate;
        private Int32 ReportMessageFormat;
        /// <summary>
        /// When set through the parameters panel, both intervals lie in 0 to 120. Each keep-trying
        /// value is 0 when its interval is 2 or less, and otherwise no more than the interval or
        /// 20.
        /// </summary>
        private Int32 TimeBetweenReports;
        private Int32 TimeBetweenReportsEmergency;
        private Int32 TimeToKeepTrying;
        private Int32 TimeToKeepTryingEmergency;


        /// <summary>
        /// Form1 shows imei and revision joined together in the device details box.
        /// </summary>
        public string imei
        {
            get { return this.IMEI; }
            set { this.IMEI = value; }
        }

        public string revision
        {
            get { return this.Revision; }
            set { this.Revision = value; }
        }

        public Int32 dateFormat
        {
            get { return DateFormat; }
            set { DateFormat = value; }
        }
        public Int32 timeFormat
        {
            get { return TimeFormat; }
            set { TimeFormat = value; }
        }
        public float timeZone
        {
            get { return TimeZone; }
            set { TimeZone = value; }
        }
        public bool includeGPS
        {
            get { return IncludeGPS; }
            set { IncludeGPS = value; }
        }
        public Int32 lcdBacklight
        {
            get { return LCDBacklight; }
            set { LCDBacklight = value; }
        }
        public Int32 lcdcontrast
        {
            get { return LCDContrast; }
            set { LCDContrast = value; }
        }

        public bool sleepingLED
        {
            get{ return this.SleepingLED;}
            set { this.SleepingLED = value; }
        }

        public bool awakeLED
        {
            get{ return this.AwakeLED;}
            set { this.AwakeLED = value; }
        }

        public bool messageLED
        {
            get{ return this.MessageLED;}
            set { this.MessageLED = value; }
        }

        public bool leftSoftKey
        {
            get{ return this.LeftSoftKey;}
            set { this.LeftSoftKey = value; }
        }

        public bool rightSoftKey
        {
            get { return this.RightSoftKey;}
            set { this.RightSoftKey = value; }
        }


        public bool blockInvalidGPSReportsEnabled
        {
            get { return this.BlockInvalidGPSReportsEnabled;}
            set { this.BlockInvalidGPSReportsEnabled = value;}
        }

        public bool dataLogTrackingEnabled
        {
            get { return this.DataLogTrackingEnabled;}
            set { this.DataLogTrackingEnabled = value;}
        }

        public Int32 emergencyReportFloodMessageCount
        {
            get { return this.EmergencyReportFloodMessageCount;}
            set { this.EmergencyReportFloodMessageCount = value;}
        }

        public Int32 mailboxCheckRate
        {
            get { return this.MailboxCheckRate;}
            set { this.MailboxCheckRate = value;}
        }

        public Int32 reportMessageFormat
        {
            get { return this.ReportMessageFormat;}
            set { this.ReportMessageFormat = value;}
        }

        public Int32 timeBetweenReports
        {
            get { return this.TimeBetweenReports;}
            set { this.TimeBetweenReports = value;}
        }

        public Int32 timeBetweenReportsEmergency
        {
            get { return this.TimeBetweenReportsEmergency;}
            set { this.TimeBetweenReportsEmergency = value;}
        }

        public Int32 timeToKeepTrying
        {
            get { return this.TimeToKeepTrying;}
            set { this.TimeToKeepTrying = value;}
        }

        public Int32 timeToKeepTryingEmergency
        {
            get { return this.TimeToKeepTryingEmergency;}
            set { this.TimeToKeepTryingEmergency = value;}
        }

        public UnitDetails()
        {
        }

    }
}
