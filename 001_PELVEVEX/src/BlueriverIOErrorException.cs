/*
 * Declares an exception subtype of BlueriverException that adds no fields or logic; each of its
 * five constructors hands its arguments straight to the base constructor with the matching
 * parameters.
 */
using System;

namespace PELVEVEX
{
    public class BlueriverIOErrorException : BlueriverException
    {
        /// <summary>
        /// Runs the base parameterless constructor implicitly.
        /// </summary>
        public BlueriverIOErrorException()
        {
        }

        public BlueriverIOErrorException(string message)
            : base(message)
        {
        }

        public BlueriverIOErrorException(String message, String command, String jsonString)
            : base(message, command, jsonString)
        {
        }

        public BlueriverIOErrorException(String message, Exception cause)
            : base(message, cause)
        {
        }

        public BlueriverIOErrorException(String message, String command, String jsonString, Exception cause)
            : base(message, command, jsonString, cause)
        {
        }

    }
}
