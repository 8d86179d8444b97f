/*
 * Wraps one read-only text message as event data for handlers.
 */
using System;

namespace Calmeto
{
    public class MessageEventArgs : EventArgs
    {
        private string message = "";

        public MessageEventArgs(string message)
        {
            // A null argument replaces the empty default as given.
            this.message = message;
        }

        public string Message { get { return message; } }
    }
}
