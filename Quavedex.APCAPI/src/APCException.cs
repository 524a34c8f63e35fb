/*
 * Exception subclass that adds nothing beyond three constructors, each passing its arguments to
 * Exception.
 */
using System;

namespace Quavedex.APCAPI
{
	[Serializable]
	public class APCException : Exception
	{
		public APCException()
		{
		}

		public APCException(string message) : base(message)
		{
		}

		public APCException(string message, Exception inner) : base(message, inner)
		{
		}
	}
}
