// Stand-in for the runtime's part of COM events that .NET has only on Windows: making the event provider that an
// event interface's ComEventInterface attribute names, on a given object, as the runtime does for a COM object.
using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Dorlalix.P5.Interop.Stubs
{
	public static class ComEventProviders
	{
		public static TEvents Create<TEvents>(object source) where TEvents : class
		{
			ComEventInterfaceAttribute attribute = typeof(TEvents).GetCustomAttribute<ComEventInterfaceAttribute>();
			return (TEvents)Activator.CreateInstance(attribute.EventProvider,
				BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new[] { source }, null);
		}
	}
}
