/*
 * Defines a BlueriverException subtype with no members beyond five constructors, each passing its
 * arguments unchanged to the base constructor of the same shape.
 */
using System;

namespace PELVEVEX
{
    public class BlueriverInvalidStateException : BlueriverException
    {
        public BlueriverInvalidStateException()
        {
        }

        public BlueriverInvalidStateException(string message)
            : base(message)
        {
        }

        public BlueriverInvalidStateException(String message, String command, String jsonString)
            : base(message, command, jsonString)
        {
        }

        /// <summary>
        /// Passes the causing exception to the base constructor together with the message, without
        /// any command or JSON text.
        /// </summary>
        public BlueriverInvalidStateException(String message, Exception cause)
            : base(message, cause)
        {
        }

        public BlueriverInvalidStateException(String message, String command, String jsonString, Exception cause)
            : base(message, command, jsonString, cause)
        {
        }

    }
}
