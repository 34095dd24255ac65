using System.ComponentModel;

namespace Selnerex
{
    /// <summary>
    /// Implements an observable collection of email messages to use as the datasource of a email message folder.
    /// </summary>
    public class EmailMessageList : BindingList<EmailMessage>
    {
        /// <summary>
        /// Starts empty. Binding lists notify bound grids when items are added or removed.
        /// </summary>
        public EmailMessageList()
        {}


    }
}
