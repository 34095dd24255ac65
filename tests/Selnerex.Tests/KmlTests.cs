/*
 * Exports the waypoints and the tracking log to KML through the window's save dialog, then reads
 * the placemarks back from the written file. The dialog runs modally inside the click, so Export
 * answers it from an Application.Idle handler.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace Selnerex.Tests
{
    public class KmlTests : FormTest
    {
        /// <summary>
        /// KML 2.2 elements live in this namespace. Each element lookup must use it, or nothing is
        /// found.
        /// </summary>
        private static readonly XNamespace Kml = "http://www.opengis.net/kml/2.2";

        /// <summary>
        /// Clicks the export button and answers the file dialog with a new file name, or cancels it.
        /// </summary>
        private string Export(string button, bool save)
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".kml");
            EventHandler answer = null;
            // The handler runs on each idle until a second open form exists. It then unhooks
            // itself, so the dialog is filled and answered only once.
            answer = delegate
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != Form);
                if (dialog == null) return;
                Application.Idle -= answer;
                // The file name box is taken to be the first combo box whose text is empty.
                dialog.Controls.OfType<ComboBox>().First(c => c.Text == "").Text = file;
                dialog.Controls.OfType<Button>().First(b => b.Text == (save ? "Save" : "Cancel")).PerformClick();
            };
            Application.Idle += answer;
            Click(button);
            return file;
        }

        private static string[] Placemarks(string file)
        {
            XDocument kml = XDocument.Load(file);
            // The file is deleted as soon as it has been parsed.
            File.Delete(file);
            // Each placemark is flattened to name|description|coordinates, where the coordinates
            // are longitude, latitude and altitude.
            return kml.Descendants(Kml + "Placemark").Select(p => string.Join("|", p.Element(Kml + "name").Value,
                p.Element(Kml + "description").Value, p.Element(Kml + "Point").Element(Kml + "coordinates").Value)).ToArray();
        }

        [Fact]
        public void WayPointsAreExportedAsPlacemarks()
        {
            Start();
            Click("button7_WayPoints");
            Assert.Equal(new[] { "Harbour|2026/12/01 10:15:30 Normal|-75.69720,45.42150,70.0", "Lighthouse|2026/12/02 14:02:11 Emergency|-76.48130,44.23340,12.5" },
                Placemarks(Export("toolStripButton_exportWayPointKML", true)));
        }

        [Fact]
        public void TheTrackingLogIsExportedAsPlacemarksUnlessTheDialogIsCancelled()
        {
            Start();
            Click("button8_TrackingLog");
            // Cancelling writes nothing, so the chosen file must not exist.
            Assert.False(File.Exists(Export("toolStripButton_DataLogExportKML", false)));
            // Tracking log placemarks are named by their timestamp. The description adds the
            // Normal or Emergency state.
            Assert.Equal(new[] { "2026/12/03 08:00:00|2026/12/03 08:00:00 Normal|-75.20000,45.10000,65.0", "2026/12/03 08:15:00|2026/12/03 08:15:00 Normal|-75.25000,45.15000,66.0" },
                Placemarks(Export("toolStripButton_DataLogExportKML", true)));
        }
    }
}
