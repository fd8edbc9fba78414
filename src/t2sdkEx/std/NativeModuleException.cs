/*
 * An exception type whose two constructors pass the message and optional inner exception to
 * Exception.
 */
using System;

namespace std
{
	internal class NativeModuleException : Exception
	{
		public NativeModuleException(string message) : base(message)
		{
		}

		public NativeModuleException(string message, Exception innerException) : base(message, innerException)
		{
		}
	}
}
