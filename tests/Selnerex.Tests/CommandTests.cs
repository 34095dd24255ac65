/*
 * Checks the logic under the window. The command builders turn values into AT command text ending
 * in a carriage return, and they clamp, default or strip bad input. Entries compare by their code
 * alone. The command manager hands commands out first in, first out, and gathers reply chunks into
 * one response.
 */
using System.Collections.Generic;
using System.Globalization;
using Xunit;

namespace Selnerex.Tests
{
    /// <summary>
    /// The rules of the command builders, the command queue that every handset routine runs
    /// through, and the entries that the syncs send.
    /// </summary>
    public class CommandTests
    {
        /// <summary>
        /// Keep-trying values are handled unevenly across the range. -3 becomes 2, while 0, 2 and
        /// 15 pass through, and 45 becomes 0. The report interval 20000 falls back to 10, but 64801
        /// is sent as given.
        /// </summary>
        [Fact]
        public void TrackingCommandsFallBackOrMapOutOfRangeValues()
        {
            NALTrackingCommands tracking = new NALTrackingCommands();
            Assert.Equal("AT^TTKT=1,2,0\r", tracking.set_Time_To_Keep_Trying(-3).commandText);
            Assert.Equal("AT^TTKT=1,0,0\r", tracking.set_Time_To_Keep_Trying(0).commandText);
            Assert.Equal("AT^TTKT=1,2,0\r", tracking.set_Time_To_Keep_Trying(2).commandText);
            Assert.Equal("AT^TTKT=1,15,0\r", tracking.set_Time_To_Keep_Trying(15).commandText);
            // 45 maps to 0 rather than to the largest value that passes, 15, so values above the
            // range reset instead of clamping.
            Assert.Equal("AT^TTKT=1,0,0\r", tracking.set_Time_To_Keep_Trying(45).commandText);
            Assert.Equal("AT^TBR=10\r", tracking.set_Time_Between_Reports(20000).commandText);
            Assert.Equal("AT^TBR=64801\r", tracking.set_Time_Between_Reports(64801).commandText);
            Assert.Equal("AT^TBRE=2\r", tracking.set_Time_Between_Reports_Emergency(-1).commandText);
            // The format, block and flood setters replace inputs outside their range with fixed
            // values: 2 gives 6, 7 gives 0 and -4 gives 0.
            Assert.Equal("AT^RMF=6\r", tracking.set_Report_Message_Format(2).commandText);
            Assert.Equal("AT^BIGR=0\r", tracking.set_Block_Invalid_GPS_Reports(7).commandText);
            Assert.Equal("AT^ERF=0\r", tracking.set_Emergency_Flood_Report(-4).commandText);
        }

        [Fact]
        public void UnitSettingCommandsClampOrReplaceOutOfRangeValues()
        {
            NALUnitSettingCommands settings = new NALUnitSettingCommands();
            // 20 is clamped to 14. -3.25 is written as -3, so the quarter hour is not sent.
            Assert.Equal("AT^TZ=14\r", settings.set_Time_Zone(20).commandText);
            Assert.Equal("AT^TZ=-3\r", settings.set_Time_Zone(-3.25f).commandText);
            CultureInfo culture = CultureInfo.CurrentCulture;
            // German formatting uses a comma as the decimal separator. The assertion requires 5.5
            // to keep its point, so the command text must not depend on the current culture.
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                Assert.Equal("AT^TZ=5.5\r", settings.set_Time_Zone(5.5f).commandText);
            }
            finally
            {
                // Restoring the culture in finally keeps de-DE from leaking into later code on
                // this thread, even when the assertion throws.
                CultureInfo.CurrentCulture = culture;
            }
            // Contrast 11 gives 6, date format 9 gives 5, time format 4 gives 0 and backlight -1
            // gives 5. These commands put the value straight after the name, with no equals sign.
            Assert.Equal("AT^LCC=6\r", settings.set_LCDContrast(11).commandText);
            Assert.Equal("AT^DF5\r", settings.set_Date_Format(9).commandText);
            Assert.Equal("AT^TF0\r", settings.set_Time_Format(4).commandText);
            Assert.Equal("AT^LCB5\r", settings.set_LCDBacklight(-1).commandText);
        }

        [Fact]
        public void OwnerDetailsLoseQuotesAndLineBreaks()
        {
            // A quote inside the value would end the quoted argument, and CR or LF would end the
            // command early, so both kinds of character are removed.
            Assert.Equal("AT^MUSNM=\"Ann A Lee\"\r", new NALUserSettingsCommands().set_Username("Ann \"A\" Lee\r\n").commandText);
        }

        [Fact]
        public void EntriesWithTheSameCodeHashAlike()
        {
            // Equality and hashing rest on the code, so two new entries with code 3 collapse into
            // one set element. The same holds for canned messages with code 31.
            Assert.Single(new HashSet<AddressBookEntry> { new AddressBookEntry(3), new AddressBookEntry(3) });
            Assert.Single(new HashSet<CannedMessage> { new CannedMessage(31), new CannedMessage(31) });
        }

        [Fact]
        public void TheQueueIsFirstInFirstOutAndResetKeepsTheCommandInFlight()
        {
            CommandManager manager = new CommandManager();
            Assert.True(manager.processingCommandComplete);
            Assert.False(manager.started);
            manager.commandEnqueue(manager.ATCommands.GeneralCommands.get_serial_number());
            manager.commandEnqueue(manager.ATCommands.GeneralCommands.get_attention());
            // The failure count is set to a nonzero value so the test can show that dequeuing a
            // command resets it to 0.
            manager.FailureCount = 2;

            // The serial number command was enqueued first, so it comes out before the attention
            // command.
            Assert.Equal(100008, manager.commandDequeue().commandID);
            Assert.Equal(0, manager.FailureCount);
            // buildRespose appends each chunk as it arrives. The echoed command and the reply line
            // are therefore joined unchanged.
            manager.buildRespose("AT+CGSN\r\r\n");
            manager.buildRespose("3002\r\n");
            Assert.Equal("AT+CGSN\r\r\n3002\r\n", manager.response);

            manager.processingCommandComplete = false;
            // reset drops the waiting attention command and clears the response. It leaves
            // processingCommandComplete and commandInProcess as they were, so a command still
            // awaiting its reply is not lost.
            manager.reset();
            Assert.False(manager.isCommandWaiting());
            Assert.Null(manager.response);
            Assert.False(manager.processingCommandComplete);
            Assert.Equal(100008, manager.commandInProcess.commandID);
        }
    }
}
