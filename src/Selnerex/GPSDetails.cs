/*
 * Holds one GPS fix as eight strings, each behind a property with a lower-case first letter whose
 * getter and setter pass straight to its private field. Nothing here parses, checks or trims, so a
 * field never set reads as null and any text, empty or not, is kept as given.
 */
namespace Selnerex
{
    /// <summary>
    /// The last GPS fix read from the handset, kept as the text it was reported in.
    /// </summary>
    public class GPSDetails
    {
        private string Date;
        private string Time;
        private string Latitude;
        private string Longitude;
        private string Altitude;
        private string GroundVelocity;
        private string Heading;
        /// <summary>
        /// The satellite count is text as well. Code that needs it, the coordinates, speed or
        /// heading as numbers must parse them itself and handle null.
        /// </summary>
        private string SatellitesUsed;

        public string date
        {
            get { return this.Date; }
            set { this.Date = value; }
        }

        public string time
        {
            get { return this.Time; }
            set { this.Time = value; }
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

        public string heading
        {
            get { return this.Heading; }
            set { this.Heading = value; }
        }

        public string satellitesUsed
        {
            get { return this.SatellitesUsed; }
            set { this.SatellitesUsed = value; }
        }
    }
}
