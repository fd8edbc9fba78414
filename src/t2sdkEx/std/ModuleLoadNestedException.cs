/*
 * An exception that keeps a second, separate exception alongside the usual inner exception.
 */
using System;

namespace std
{
	internal class ModuleLoadNestedException : Exception
	{
		/// <summary>
		/// Set only by the constructor and kept apart from InnerException, so both errors survive.
		/// </summary>
		internal Exception NestedException;

		public ModuleLoadNestedException(string message, Exception innerException, Exception nestedException) : base(message, innerException)
		{
			this.NestedException = nestedException;
		}
	}
}
