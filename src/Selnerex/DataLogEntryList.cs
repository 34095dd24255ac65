/*
 * A bindable list of data log entries that raises change notifications.
 */
using System.ComponentModel;

namespace Selnerex
{
    public class DataLogEntryList : BindingList<DataLogEntry>
    {
    }
}
