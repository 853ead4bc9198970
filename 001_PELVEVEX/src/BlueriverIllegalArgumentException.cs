/*
 * Declares another BlueriverException subtype with the same five forwarding constructors, so
 * callers can catch it separately by type.
 */
using System;

namespace PELVEVEX
{
    public class BlueriverIllegalArgumentException : BlueriverException
    {
        public BlueriverIllegalArgumentException()
        {
        }

        public BlueriverIllegalArgumentException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// String and string name the same type, so this overload is told apart from the one-string
        /// form only by taking three strings.
        /// </summary>
        public BlueriverIllegalArgumentException(String message, String command, String jsonString)
            : base(message, command, jsonString)
        {
        }

        public BlueriverIllegalArgumentException(String message, Exception cause)
            : base(message, cause)
        {
        }

        public BlueriverIllegalArgumentException(String message, String command, String jsonString, Exception cause)
            : base(message, command, jsonString, cause)
        {
        }

    }
}
