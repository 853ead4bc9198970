/*
 * Provides a BlueriverException subtype whose constructors only forward to base constructors,
 * letting catch blocks pick out this case by type alone.
 */
using System;

namespace PELVEVEX
{
    public class BlueriverInvalidCommandException : BlueriverException
    {
        
        public BlueriverInvalidCommandException()
        {
        }

        public BlueriverInvalidCommandException(string message)
            : base(message)
        {
        }

        public BlueriverInvalidCommandException(String message, String command, String jsonString)
            : base(message, command, jsonString)
        {
        }

        public BlueriverInvalidCommandException(String message, Exception cause)
            : base(message, cause)
        {
        }

        /// <summary>
        /// Combines the three-string form with an inner exception; the arguments reach the base in
        /// the same order they arrive.
        /// </summary>
        public BlueriverInvalidCommandException(String message, String command, String jsonString, Exception cause)
            : base(message, command, jsonString, cause)
        {
        }
        
    }
}
