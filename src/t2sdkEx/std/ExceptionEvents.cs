using System;

namespace std
{
	internal class ExceptionEvents
	{
		internal static ExceptionEvents A = new ExceptionEvents();

		internal void u(EventHandler handler)
		{
			AppDomain.CurrentDomain.DomainUnload += handler;
		}
	}
}
