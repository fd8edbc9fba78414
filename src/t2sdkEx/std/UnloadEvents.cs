/*
 * A single shared instance adds handlers to the current AppDomain's unload event.
 */
using System;

namespace std
{
	internal class UnloadEvents
	{
		internal static UnloadEvents Instance = new UnloadEvents();

		internal void Register(EventHandler handler)
		{
			AppDomain.CurrentDomain.DomainUnload += handler;
		}
	}
}
