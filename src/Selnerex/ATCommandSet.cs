/*
 * Creates one instance of each of the ten NAL command classes at construction and exposes them as
 * public fields. CommandManager keeps one such set and returns it from its ATCommands property, so
 * all of its callers share the same instances.
 */
namespace Selnerex
{
    /// <summary>
    /// One builder for each group of handset commands.
    /// </summary>
    class ATCommandSet
    {
        /// <summary>
        /// The fields are not readonly, so any holder can replace an instance.
        /// </summary>
        public NALGeneralCommands GeneralCommands = new NALGeneralCommands();
        public NALUserSettingsCommands UserSettingsCommands = new NALUserSettingsCommands();
        public NALUnitSettingCommands UnitSettingsCommands = new NALUnitSettingCommands();
        public NALGPSCommands GPSCommands = new NALGPSCommands();
        public NALCannedMessageCommands CannedMessageCommands = new NALCannedMessageCommands();
        public NALAddressBookCommands AddressBookCommands = new NALAddressBookCommands();
        public NALTrackingCommands TrackingCommands = new NALTrackingCommands();
        public NALMailboxCommands MailboxCommands = new NALMailboxCommands();
        public NALWayPointCommands WayPointCommands = new NALWayPointCommands();
        public NALDataLogCommands DataLogCommands = new NALDataLogCommands();
    }
}
