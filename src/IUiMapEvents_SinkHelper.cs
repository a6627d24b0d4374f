/*
 * Sink for UI map events that holds only an integer cookie, set to 0 by its internal constructor.
 */
using System.Runtime.InteropServices;
namespace Dorlalix.P5.Interop.Map
{
	[ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class IUiMapEvents_SinkHelper : IUiMapEvents
	{
		public int m_dwCookie;

		internal IUiMapEvents_SinkHelper()
		{
			this.m_dwCookie = 0;
		}
	}
}
