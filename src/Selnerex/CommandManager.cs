using System.Collections.Generic;

namespace Selnerex
{
    /// <summary>
    /// The first-in first-out queue of commands waiting for the handset, the command in flight and
    /// the reply built for it so far.
    /// </summary>
    class CommandManager
    {
        private Queue<CommandTraveler> CommandQueue = new Queue<CommandTraveler>();
        private ATCommandSet Commands = new ATCommandSet();
        private CommandTraveler CommandInProcess;
        private bool ProcessingCommandComplete = true;
        private bool Started = false;
        private string Response;
        private int Failures;

        public ATCommandSet ATCommands
        {
            get { return this.Commands; }
        }

        public CommandTraveler commandInProcess
        {
            get { return this.CommandInProcess; }
        }

        /// <summary>
        /// False while a command waits for its reply.
        /// </summary>
        public bool processingCommandComplete
        {
            get { return this.ProcessingCommandComplete; }
            set { this.ProcessingCommandComplete = value; }
        }

        /// <summary>
        /// True once the handset has announced command mode.
        /// </summary>
        public bool started
        {
            get { return this.Started; }
            set { this.Started = value; }
        }

        public string response
        {
            get { return this.Response; }
            set { this.Response = value; }
        }

        /// <summary>
        /// How many times the command in flight has been answered ERROR.
        /// </summary>
        public int FailureCount
        {
            get { return this.Failures; }
            set { this.Failures = value; }
        }

        public void commandEnqueue(CommandTraveler command)
        {
            this.CommandQueue.Enqueue(command);
        }

        /// <summary>
        /// Takes the next command and makes it the command in flight, with no failures yet.
        /// </summary>
        public CommandTraveler commandDequeue()
        {
            this.CommandInProcess = this.CommandQueue.Dequeue();
            this.Failures = 0;
            return this.CommandInProcess;
        }

        public bool isCommandWaiting()
        {
            return this.CommandQueue.Count > 0;
        }

        public void buildRespose(string text)
        {
            this.Response += text;
        }

        /// <summary>
        /// Empties the queue and the reply. The command in flight, if any, is still answered.
        /// </summary>
        public void reset()
        {
            this.CommandQueue.Clear();
            this.Response = null;
        }
    }
}
