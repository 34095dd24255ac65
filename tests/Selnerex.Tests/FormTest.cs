using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Selnerex.Tests
{
    /// <summary>
    /// Runs the main window against a copy of the stand-in handset, and records what is sent to it.
    /// </summary>
    public abstract class FormTest : IDisposable
    {
        protected readonly string HandsetFile = Path.GetTempFileName();
        protected Form1 Form;
        private readonly StringWriter output = new StringWriter();
        private readonly TextWriter standardOutput = Console.Out;

        protected FormTest()
        {
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "handset.txt"), HandsetFile, true);
            Environment.SetEnvironmentVariable("NAL_HANDSET", HandsetFile);
            Console.SetOut(output);
        }

        public virtual void Dispose()
        {
            if (Form != null) Form.Dispose();
            Console.SetOut(standardOutput);
            Environment.SetEnvironmentVariable("NAL_HANDSET", null);
            File.Delete(HandsetFile);
        }

        /// <summary>
        /// Opens the window, which reads the handset, and waits until the read is over.
        /// </summary>
        protected void Start()
        {
            Form = new Form1();
            Form.Show();
            Pump(() => Unlocked);
            Assert.True(Unlocked, "the handset was not read: " + string.Join(" ", Sent));
        }

        protected bool Unlocked
        {
            get { return Get<SplitContainer>("splitContainer1").Enabled; }
        }

        /// <summary>
        /// The commands written to the handset so far, without their terminator.
        /// </summary>
        protected List<string> Sent
        {
            get { return output.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.None).Where(l => l.StartsWith("AT")).ToList(); }
        }

        /// <summary>
        /// The commands written by the action, once the handset has answered them all.
        /// </summary>
        protected List<string> SentBy(Action action)
        {
            int before = Sent.Count;
            action();
            Pump(() => Unlocked);
            return Sent.GetRange(before, Sent.Count - before);
        }

        protected void Pump(Func<bool> until, int milliseconds = 10000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            do
            {
                Application.DoEvents();
                Thread.Sleep(5);
            } while (!until() && DateTime.Now < end);
        }

        protected T Get<T>(string field)
        {
            return (T)typeof(Form1).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        protected void Click(string field)
        {
            object control = Get<object>(field);
            if (control is ToolStripItem) ((ToolStripItem)control).PerformClick();
            else ((Button)control).PerformClick();
        }

        /// <summary>
        /// Replaces the handset's reply to a command.
        /// </summary>
        protected void Reply(string command, params string[] lines)
        {
            List<string> file = new List<string>(File.ReadAllLines(HandsetFile));
            int start = file.IndexOf(">" + command);
            int end = file.FindIndex(start + 1, l => l.StartsWith(">"));
            file.RemoveRange(start + 1, (end < 0 ? file.Count : end) - start - 1);
            file.InsertRange(start + 1, lines);
            File.WriteAllLines(HandsetFile, file);
        }

        protected bool ShowsRed
        {
            get { return ((Bitmap)Get<PictureBox>("pictureBox_ConnectionStatus").Image).GetPixel(0, 0).ToArgb() == Color.Red.ToArgb(); }
        }
    }
}
