/*
 * Checks the window's shell. It stays locked and red when there is no handset, and each navigation
 * button shows only its own panel. The Help menu opens the about box and the File menu's exit
 * disposes the window.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Selnerex.Tests
{
    public class WindowTests : FormTest
    {
        /// <summary>
        /// Panels and Buttons pair up by index.
        /// </summary>
        private static readonly string[] Panels = { "panel_OwnerDetails", "panel_Settings", "panel_Parameters", "panel_Messages",
            "panel_AddressBook", "panel_CannedMessages", "panel_WayPoints", "panel_TrackingLog", "panel_GPS" };
        private static readonly string[] Buttons = { "button1_ownerDetails", "button2_Settings", "button3_Parameters", "button4_Messages",
            "button5_AddressBook", "button6_CannedMessages", "button7_WayPoints", "button8_TrackingLog", "button9_GPS" };

        [Fact]
        public void WithNoHandsetTheWindowStartsLockedShowingRed()
        {
            // With the handset file gone, the window should never write a command.
            File.Delete(HandsetFile);
            Form = new Form1();
            Form.Show();
            Pump(() => false, 300);

            Assert.False(Unlocked);
            Assert.True(ShowsRed);
            Assert.Empty(Sent);
        }

        [Fact]
        public void EachNavigationButtonShowsItsPanelAlone()
        {
            Start();
            Assert.False(ShowsRed);
            for (int i = 0; i < Buttons.Length; i++)
            {
                Click(Buttons[i]);
                // Exactly one panel is visible, the one at the same index as the clicked button.
                Assert.Equal(new[] { Panels[i] }, Panels.Where(p => Get<Panel>(p).Visible).ToArray());
            }
        }

        [Fact]
        public void HelpAboutOpensTheAboutBoxAndFileExitCloses()
        {
            Start();
            Click("aboutToolStripMenuItem1");
            // Exactly one visible about box must be open.
            Assert.Single(Application.OpenForms.OfType<AboutBox1>(), f => f.Visible);
            Application.OpenForms.OfType<AboutBox1>().First().Close();

            Click("exitToolStripMenuItem");
            Assert.True(Form.IsDisposed);
        }
    }
}
