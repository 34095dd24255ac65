using System;
using System.ServiceModel;
using System.Threading;
using System.Windows.Forms;
using www.skyrouter.com.DataExchange.WSHEPT;

namespace Selnerex
{
    /// <summary>
    /// Copies the handset's address book and canned messages to the SkyRouter service with the
    /// same delete-then-add pattern as on the handset: the IMEI's list is cleared, then each entry
    /// is sent. The endpoint comes from the application's configuration.
    /// </summary>
    public class SkyRouter2SyncProxy
    {
        public void syncAddressBook(AddressBookEntryList addressBook, string user, string pass, string imei)
        {
            send(delegate(DataExchange_WSHEPT_indexphpPortTypeClient client)
            {
                clearAddressBookRequestMessage clear = new clearAddressBookRequestMessage();
                clear.CRE = makeCredentials(user, pass, imei);
                client.clearAddressBook(clear);
                foreach (AddressBookEntry e in addressBook)
                {
                    updateAddressBookEntryRequestMessage update = new updateAddressBookEntryRequestMessage();
                    update.CRE = makeCredentials(user, pass, imei);
                    update.Code = e.code;
                    update.Name = e.displayname;
                    update.Email = e.emailaddress;
                    update.Phone = e.phonenumber;
                    update.Location = e.location;
                    client.updateAddressBookEntry(update);
                }
            });
        }

        public void syncCannedMessages(CannedMessageList cannedMessages, string user, string pass, string imei)
        {
            send(delegate(DataExchange_WSHEPT_indexphpPortTypeClient client)
            {
                clearCannedMessagesRequestMessage clear = new clearCannedMessagesRequestMessage();
                clear.CRE = makeCredentials(user, pass, imei);
                client.clearCannedMessages(clear);
                foreach (CannedMessage m in cannedMessages)
                {
                    updateCannedMessageEntryRequestMessage update = new updateCannedMessageEntryRequestMessage();
                    update.CRE = makeCredentials(user, pass, imei);
                    update.Code = m.code;
                    update.Index = m.index;
                    update.Label = m.label;
                    update.Text = m.text;
                    client.updateCannedMessageEntry(update);
                }
            });
        }

        private static Credentials makeCredentials(string user, string pass, string imei)
        {
            Credentials credentials = new Credentials();
            credentials.Login = user;
            credentials.Password = pass;
            credentials.IMEI = imei;
            return credentials;
        }

        /// <summary>
        /// Makes the calls through a new client. They run without the window's synchronization
        /// context: under Mono an HTTP connection is given back through that context, so blocking
        /// calls on the window's thread would run out of connections after two. Where the service
        /// can't be reached or faults, a message box says so; the handset sync already started
        /// goes on.
        /// </summary>
        private static void send(Action<DataExchange_WSHEPT_indexphpPortTypeClient> calls)
        {
            DataExchange_WSHEPT_indexphpPortTypeClient client = new DataExchange_WSHEPT_indexphpPortTypeClient();
            SynchronizationContext context = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(null);
            string failure = null;
            try
            {
                calls(client);
                client.Close();
            }
            catch (CommunicationException ex)
            {
                failure = ex.Message;
            }
            catch (TimeoutException ex)
            {
                failure = ex.Message;
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(context);
            }
            if (failure != null)
            {
                client.Abort();
                MessageBox.Show("The SkyRouter service could not be synchronised: " + failure, "SkyRouter");
            }
        }
    }
}
