using System.ComponentModel;

namespace Selnerex
{
    /// <summary>
    /// The canned messages shown in the grid. A row typed into the grid becomes a message with code
    /// 0; the sync renumbers the codes.
    /// </summary>
    public class CannedMessageList : BindingList<CannedMessage>
    {
        private int EntryCount;

        /// <summary>
        /// The number of messages the handset reported, which may differ from the entries read.
        /// </summary>
        public int count
        {
            get { return this.EntryCount; }
            set { this.EntryCount = value; }
        }

        public CannedMessageList()
        {
            this.AllowNew = true;
        }

        protected override object AddNewCore()
        {
            CannedMessage newEntry = new CannedMessage(0);
            this.Add(newEntry);
            return newEntry;
        }
    }
}
