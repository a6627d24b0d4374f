/*
 * Wraps a COM object as a connection-point container for UI map events. Init looks up the
 * connection point for the event interface by its GUID and creates an empty ArrayList of sink
 * helpers. Dispose only suppresses finalization.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace Dorlalix.P5.Interop.Map
{
	internal sealed class IUiMapEvents_EventProvider : IUiMapEvents_Event, IDisposable
	{
		private IConnectionPointContainer m_ConnectionPointContainer;

		private ArrayList m_aEventSinkHelpers;

		private IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// The cast throws InvalidCastException if the object does not implement
		/// IConnectionPointContainer.
		/// </summary>
		public IUiMapEvents_EventProvider(object pPointContainerObj)
		{
			this.m_ConnectionPointContainer = (IConnectionPointContainer)pPointContainerObj;
		}

		private void Init()
		{
			Guid guid = new Guid(new byte[]
			{
				64,
				80,
				228,
				172,
				237,
				35,
				54,
				64,
				159,
				240,
				6,
				77,
				69,
				94,
				254,
				72
			});
			this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out this.m_ConnectionPoint);
			this.m_aEventSinkHelpers = new ArrayList();
		}

		public void Dispose()
		{
			GC.SuppressFinalize(this);
		}
	}
}
