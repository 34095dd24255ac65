namespace Selnerex
{
    /// <summary>
    /// A position the user marked on the handset: a tracking log entry with a label.
    /// </summary>
    public class WayPoint : DataLogEntry
    {
        private string Label;

        public string label
        {
            get { return this.Label; }
            set { this.Label = value; }
        }
    }
}
