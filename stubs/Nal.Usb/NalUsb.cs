// Stand-in for the handset's USB driver and the handset itself, which this machine lacks. The
// handset is a plain text file named by the environment setting NAL_HANDSET, present while that
// file exists. Lines before the first '>' line are a comment; a line ">COMMAND" starts the reply
// to that command, which runs up to the next '>' line.
using System;
using System.IO;
using System.Text;
using System.Threading;

namespace Nal.Usb
{
    public enum PacketType
    {
        Normal
    }

    public class PacketReadCompletedEventArgs : EventArgs
    {
        public PacketType Type;
        public byte[] Data;
    }

    public delegate void PacketReadCompletedEventHandler(object sender, PacketReadCompletedEventArgs e);

    public class NalUsb
    {
        public event EventHandler ConnectionLost;
        public event PacketReadCompletedEventHandler PacketReadCompleted;

        private readonly SynchronizationContext context;
        private bool connected;

        public NalUsb()
        {
            this.context = SynchronizationContext.Current ?? new SynchronizationContext();
        }

        private static string HandsetFile
        {
            get { return Environment.GetEnvironmentVariable("NAL_HANDSET"); }
        }

        public static bool DevicePresent()
        {
            return !String.IsNullOrEmpty(HandsetFile) && File.Exists(HandsetFile);
        }

        public bool Connect()
        {
            this.connected = DevicePresent();
            return this.connected;
        }

        public bool Connected()
        {
            return this.connected;
        }

        /// <summary>
        /// Prints the command, then answers it later on the thread that made this object: the echo,
        /// CRLF, and the reply lines the file lists for it (OK where it lists none).
        /// </summary>
        public void WriteData(string command)
        {
            Console.WriteLine(command.TrimEnd('\r'));
            if (!DevicePresent())
            {
                this.connected = false;
                this.context.Post(delegate { if (ConnectionLost != null) ConnectionLost(this, EventArgs.Empty); }, null);
                return;
            }
            StringBuilder reply = new StringBuilder(command + "\r\n");
            string key = ">" + command.TrimEnd('\r');
            string[] lines = File.ReadAllLines(HandsetFile);
            int start = Array.IndexOf(lines, key);
            if (start < 0)
            {
                reply.Append("OK\r\n");
            }
            else
            {
                for (int i = start + 1; i < lines.Length && !lines[i].StartsWith(">"); i++)
                {
                    reply.Append(lines[i] + "\r\n");
                }
            }
            PacketReadCompletedEventArgs packet = new PacketReadCompletedEventArgs();
            packet.Type = PacketType.Normal;
            packet.Data = Encoding.GetEncoding(1252).GetBytes(reply.ToString());
            this.context.Post(delegate { if (PacketReadCompleted != null) PacketReadCompleted(this, packet); }, null);
        }
    }
}
