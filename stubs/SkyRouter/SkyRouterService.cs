// Stand-in for the SkyRouter service, which routes messages to handsets and signs users in and is
// not rebuilt here. It hosts the program's own contract, takes any login, keeps each IMEI's
// address book and canned messages in memory, prints each call it gets and the list the call
// leaves, and answers the operations that nothing calls with empty responses.
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Threading;
using www.skyrouter.com.DataExchange.WSHEPT;

namespace SkyRouter
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, UseSynchronizationContext = false)]
    public class SkyRouterService : DataExchange_WSHEPT_indexphpPortType
    {
        public readonly Dictionary<string, List<updateAddressBookEntryRequestMessage>> AddressBooks = new Dictionary<string, List<updateAddressBookEntryRequestMessage>>();
        public readonly Dictionary<string, List<updateCannedMessageEntryRequestMessage>> CannedMessages = new Dictionary<string, List<updateCannedMessageEntryRequestMessage>>();

        /// <summary>
        /// Serves the service at the address App.config names, or the one given.
        /// </summary>
        static void Main(string[] args)
        {
            Uri address = args.Length > 0 ? new Uri(args[0]) : new DataExchange_WSHEPT_indexphpPortTypeClient().Endpoint.Address.Uri;
            Host(new SkyRouterService(), address);
            Console.WriteLine("SkyRouter stand-in serving " + address);
            Thread.Sleep(Timeout.Infinite);
        }

        public static ServiceHost Host(SkyRouterService service, Uri address)
        {
            ServiceHost host = new ServiceHost(service, address);
            host.AddServiceEndpoint(typeof(DataExchange_WSHEPT_indexphpPortType), new BasicHttpBinding(), "");
            host.Open();
            return host;
        }

        public clearAddressBookResponse clearAddressBook(clearAddressBookRequest request)
        {
            List<updateAddressBookEntryRequestMessage> book = Entries(AddressBooks, "clearAddressBook", request.message.CRE);
            book.Clear();
            Print(book);
            return new clearAddressBookResponse(new clearAddressBookResponseMessage());
        }

        public updateAddressBookEntryResponse updateAddressBookEntry(updateAddressBookEntryRequest request)
        {
            updateAddressBookEntryRequestMessage entry = request.message;
            List<updateAddressBookEntryRequestMessage> book = Entries(AddressBooks, "updateAddressBookEntry", entry.CRE);
            book.RemoveAll(e => e.Code == entry.Code);
            book.Add(entry);
            Print(book.ConvertAll(e => e.Code + " \"" + e.Name + "\" \"" + e.Email + "\" \"" + e.Phone + "\" \"" + e.Location + "\""));
            return new updateAddressBookEntryResponse(new updateAddressBookEntryResponseMessage());
        }

        public clearCannedMessagesResponse clearCannedMessages(clearCannedMessagesRequest request)
        {
            List<updateCannedMessageEntryRequestMessage> messages = Entries(CannedMessages, "clearCannedMessages", request.message.CRE);
            messages.Clear();
            Print(messages);
            return new clearCannedMessagesResponse(new clearCannedMessagesResponseMessage());
        }

        public updateCannedMessageEntryResponse updateCannedMessageEntry(updateCannedMessageEntryRequest request)
        {
            updateCannedMessageEntryRequestMessage entry = request.message;
            List<updateCannedMessageEntryRequestMessage> messages = Entries(CannedMessages, "updateCannedMessageEntry", entry.CRE);
            messages.RemoveAll(m => m.Code == entry.Code);
            messages.Add(entry);
            Print(messages.ConvertAll(m => m.Code + " " + m.Index + " \"" + m.Label + "\" \"" + m.Text + "\""));
            return new updateCannedMessageEntryResponse(new updateCannedMessageEntryResponseMessage());
        }

        public getAddressBookResponse getAddressBook(getAddressBookRequest request)
        {
            return new getAddressBookResponse(new getAddressBookResponseMessage());
        }

        public getCannedMessagesResponse getCannedMessages(getCannedMessagesRequest request)
        {
            return new getCannedMessagesResponse(new getCannedMessagesResponseMessage());
        }

        public deleteCannedMessageEntryResponse deleteCannedMessageEntry(deleteCannedMessageEntryRequest request)
        {
            return new deleteCannedMessageEntryResponse(new deleteCannedMessageEntryResponseMessage());
        }

        public deleteAddressBookEntryResponse deleteAddressBookEntry(deleteAddressBookEntryRequest request)
        {
            return new deleteAddressBookEntryResponse(new deleteAddressBookEntryResponseMessage());
        }

        public checkHeartBeatResponse checkHeartBeat(checkHeartBeatRequest request)
        {
            return new checkHeartBeatResponse(new checkHeartBeatResponseMessage());
        }

        public checkAuthorizationResponse checkAuthorization(checkAuthorizationRequest request)
        {
            return new checkAuthorizationResponse(new checkAuthorizationResponseMessage());
        }

        /// <summary>
        /// Prints the call and returns the list kept for the caller's IMEI.
        /// </summary>
        private static List<T> Entries<T>(Dictionary<string, List<T>> lists, string call, Credentials credentials)
        {
            Console.WriteLine(call + " login=" + credentials.Login + " imei=" + credentials.IMEI);
            if (!lists.ContainsKey(credentials.IMEI))
            {
                lists[credentials.IMEI] = new List<T>();
            }
            return lists[credentials.IMEI];
        }

        private static void Print<T>(List<T> entries)
        {
            foreach (T entry in entries)
            {
                Console.WriteLine("  " + entry);
            }
            Console.WriteLine("  (" + entries.Count + " entries)");
        }
    }
}
