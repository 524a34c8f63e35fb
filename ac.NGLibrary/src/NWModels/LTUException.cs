/*
 * Exception type with a parameterless and a message constructor, and no members of its own.
 */
using System;

namespace ac.NGLibrary.NWModels
{
    public class LTUException : Exception
    {
        public LTUException()
        {
        }

        public LTUException(string message)
            : base(message)
        {
        }
    }
}
