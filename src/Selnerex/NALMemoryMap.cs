namespace Selnerex
{
    /// <summary>
    /// Everything read from the handset. Each part starts empty; the parser fills them and
    /// replaces some of the lists whole.
    /// </summary>
    public class NALMemoryMap
    {
        public UnitDetails myUnitDetails = new UnitDetails();
        public UserDetails myUserDetails = new UserDetails();
        public GPSDetails myGPSDetails = new GPSDetails();
        public CannedMessageList myCannedMessages = new CannedMessageList();
        public AddressBookEntryList myAddressBook = new AddressBookEntryList();
        public EmailMessageList myInboxFolder = new EmailMessageList();
        public EmailMessageList myOutboxFolder = new EmailMessageList();
        public EmailMessageList mySentFolder = new EmailMessageList();
        public EmailMessageList myDraftsFolder = new EmailMessageList();
        public WayPointList myWayPointList = new WayPointList();
        public DataLogEntryList myDataLogEntryList = new DataLogEntryList();
    }
}
