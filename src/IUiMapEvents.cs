/*
 * Declares the UiMap's dispatch event source interface and its event interface bound to
 * IUiMapEvents_EventProvider, both without members.
 */
using System.Runtime.InteropServices;

namespace Dorlalix.P5.Interop.Map
{
	[ComImport]
	[Guid("ACE45040-23ED-4036-9FF0-064D455EFE48")]
	[TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	public interface IUiMapEvents
	{
	}

	[ComVisible(false)]
	[ComEventInterface(typeof(IUiMapEvents), typeof(IUiMapEvents_EventProvider))]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface IUiMapEvents_Event
	{
	}
}
