/*
 * Syncs the canned messages and the address book with both the handset and a SkyRouter service
 * hosted in-process for each test. The service listens at the endpoint address the generated
 * client is configured with. A sync erases the handset list, rewrites each row with consecutive
 * codes, stores, and reads the list back. It also sends the rows, with the tool strip login and
 * password, to the service under the handset's IMEI.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.Windows.Forms;
using SkyRouter;
using www.skyrouter.com.DataExchange.WSHEPT;
using Xunit;

namespace Selnerex.Tests
{
    /// <summary>
    /// Syncs with the SkyRouter stand-in, served at the address the program's configuration names.
    /// </summary>
    public class SyncTests : FormTest
    {
        /// <summary>
        /// This is the serial number the handset file reports. The service keys its lists by it.
        /// </summary>
        private const string Imei = "300234063904190";
        private readonly SkyRouterService service = new SkyRouterService();
        private readonly ServiceHost host;

        public SyncTests()
        {
            // The client is created only to learn its configured address, so the host listens
            // where the program will call.
            host = SkyRouterService.Host(service, new DataExchange_WSHEPT_indexphpPortTypeClient().Endpoint.Address.Uri);
        }

        public override void Dispose()
        {
            // The host is closed before the base disposal restores the console and deletes the
            // handset file.
            host.Close();
            base.Dispose();
        }

        private void LogIn()
        {
            Get<ToolStripTextBox>("toolStripTextBox_SkyRouterLogin").Text = "bob";
            Get<ToolStripTextBox>("toolStripTextBox_SkyRouterPassword").Text = "secret";
        }

        [Fact]
        public void SyncingCannedMessagesRenumbersThemAndSendsThemToTheHandsetAndSkyRouter()
        {
            // One entry with code 99 is seeded so the final assertion shows it is replaced, not
            // kept.
            service.CannedMessages[Imei] = new List<updateCannedMessageEntryRequestMessage> { new updateCannedMessageEntryRequestMessage { Code = 99 } };
            Start();
            Click("button6_CannedMessages");
            LogIn();
            DataGridView grid = Get<DataGridView>("cannedMessageListDataGridView");
            grid.Rows[0].Cells["label"].Value = "Fine";
            ((CannedMessage)Get<BindingSource>("cannedMessageListBindingSource").AddNew()).text = "On my way";

            // Codes are renumbered 30, 31, 32 and indexes 0, 1, 2 in row order. The added row has
            // an empty label, and the edited label goes out.
            Assert.Equal(new[] { "AT^CME", "AT^CMW=30,0,\"Fine\",\"All is well here\"", "AT^CMW=31,1,\"Help\",\"Need assistance\"",
                "AT^CMW=32,2,\"\",\"On my way\"", "AT&W0", "AT&W1", "AT^CMR?", "AT^CMR" },
                SentBy(() => Click("toolStripButton_SyncCannedMessages")));
            Assert.Equal(new[] { "30 0 Fine All is well here bob secret", "31 1 Help Need assistance bob secret", "32 2  On my way bob secret" },
                service.CannedMessages[Imei].ConvertAll(m => string.Join(" ", m.Code, m.Index, m.Label, m.Text, m.CRE.Login, m.CRE.Password)));
        }

        [Fact]
        public void SyncingTheAddressBookRenumbersItAndSendsItToTheHandsetAndSkyRouter()
        {
            // One entry with code 99 is seeded so the final assertion shows the service's book is
            // replaced, not extended.
            service.AddressBooks[Imei] = new List<updateAddressBookEntryRequestMessage> { new updateAddressBookEntryRequestMessage { Code = 99 } };
            Start();
            Click("button5_AddressBook");
            LogIn();
            Get<DataGridView>("addressBookEntryListDataGridView").Rows[1].Cells["location"].Value = "Halifax";
            ((AddressBookEntry)Get<BindingSource>("addressBookEntryListBindingSource").AddNew()).displayname = "Dock";

            // Address codes run 2, 3, 4 in row order. The edited location is sent, and the added
            // row sends empty email, phone and location.
            Assert.Equal(new[] { "AT^ABE", "AT^ABW=2,\"Base\",\"base@example.com\",\"+1 613 555 0100\",\"Ottawa\"",
                "AT^ABW=3,\"Sam Lee\",\"sam@example.com\",\"+1 613 555 0199\",\"Halifax\"", "AT^ABW=4,\"Dock\",\"\",\"\",\"\"", "AT&W0", "AT&W1", "AT^ABR?", "AT^ABR" },
                SentBy(() => Click("toolStripButton_SyncAddressBook")));
            Assert.Equal(new[] { "2|Base|base@example.com|+1 613 555 0100|Ottawa|bob|secret", "3|Sam Lee|sam@example.com|+1 613 555 0199|Halifax|bob|secret",
                "4|Dock||||bob|secret" },
                service.AddressBooks[Imei].ConvertAll(e => string.Join("|", e.Code, e.Name, e.Email, e.Phone, e.Location, e.CRE.Login, e.CRE.Password)));
        }
    }
}
