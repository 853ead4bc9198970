/*
 * Exception for failed API calls that can also carry the command text and the raw JSON reply.
 * Constructors without those values set both to empty strings, so GetCommand and GetJsonString
 * return "" for them. The three- and four-argument forms first chain to the message-only or
 * message-and-cause constructor and then overwrite the two fields.
 */
using System;

namespace PELVEVEX
{
    /// <summary>
    /// This is thrown when a call to the Blueriver API failed,
    /// and the exception is not serious enough that execution
    /// should stop.
    /// </summary>
    public class BlueriverException : Exception
    {
        private String Command;

        private String JsonString;

        public BlueriverException()
        {
            JsonString = "";
            Command = "";
        }

        public BlueriverException(String message)
            : base(message)
        {
            JsonString = "";
            Command = "";
        }

        public BlueriverException(String message, String command, String jsonString)
            : this(message)
        {
            Command = command;
            JsonString = jsonString;
        }

        public BlueriverException(String message, Exception cause)
            : base(message, cause)
        {
            JsonString = "";
            Command = "";
        }

        public BlueriverException(String message, String command, String jsonString,
                                  Exception cause)
            : this(message, cause)
        {
            Command = command;
            JsonString = jsonString;
        }

        public string GetCommand()
        {
            return Command;
        }

        public string GetJsonString()
        {
            return JsonString;
        }
    }
}
