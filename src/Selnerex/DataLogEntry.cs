/*
 * Holds one logged position as get/set properties over private fields. Every value except the
 * emergency flag is a string, so parsing, units and formatting are left to the code that fills the
 * entry and the code that reads it. The tracking-log grid binds to the public properties, which
 * name its columns.
 */
namespace Selnerex
{
    /// <summary>
    /// One position of the tracking log, kept as the text the handset reported.
    /// </summary>
    public class DataLogEntry
    {
        /// <summary>
        /// Defaults to false, so an entry whose flag is never set counts as a normal position.
        /// </summary>
        private bool Emergency;
        /// <summary>
        /// Time and date are kept as separate strings, and nothing here joins or checks them.
        /// </summary>
        private string Time;
        private string Date;
        private string Latitude;
        private string Longitude;
        private string Altitude;
        private string GroundVelocity;
        private string VerticalVelocity;
        /// <summary>
        /// This value is text as well, so comparing two counts compares strings, not numbers.
        /// </summary>
        private string SatellitesUsed;
        private string HDOP;
        private string VDOP;

        public bool emergency
        {
            get { return this.Emergency; }
            set { this.Emergency = value; }
        }

        public string time
        {
            get { return this.Time; }
            set { this.Time = value; }
        }

        public string date
        {
            get { return this.Date; }
            set { this.Date = value; }
        }

        public string latitude
        {
            get { return this.Latitude; }
            set { this.Latitude = value; }
        }

        public string longitude
        {
            get { return this.Longitude; }
            set { this.Longitude = value; }
        }

        public string altitude
        {
            get { return this.Altitude; }
            set { this.Altitude = value; }
        }

        public string groundVelocity
        {
            get { return this.GroundVelocity; }
            set { this.GroundVelocity = value; }
        }

        public string verticalVelocity
        {
            get { return this.VerticalVelocity; }
            set { this.VerticalVelocity = value; }
        }

        public string satellitesUsed
        {
            get { return this.SatellitesUsed; }
            set { this.SatellitesUsed = value; }
        }

        public string hDOP
        {
            get { return this.HDOP; }
            set { this.HDOP = value; }
        }

        public string vDOP
        {
            get { return this.VDOP; }
            set { this.VDOP = value; }
        }
    }
}
