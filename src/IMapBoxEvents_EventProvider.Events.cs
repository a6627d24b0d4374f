/*
 * Implements each IMapBoxEvents_Event event explicitly, forwarding add and remove to the
 * provider's add_ and remove_ method for that event. Finalize tears the provider down under a lock
 * on the provider: it unadvises the cookie of each sink helper in m_aEventSinkHelpers from
 * m_ConnectionPoint, then releases the connection point.
 */
#pragma warning disable CS0465 // Dispose calls this Finalize() by name, as in the rest of the generated plumbing.

namespace Dorlalix.P5.Interop.Map
{
	using System;
	using System.Threading;
	using System.Runtime.InteropServices;

	internal sealed partial class IMapBoxEvents_EventProvider
	{
		/// <summary>
		/// Explicit implementation makes these events reachable only through an IMapBoxEvents_Event
		/// reference, such as the one ComEventProviders.Create returns.
		/// </summary>
		event IMapBoxEvents_OnEnterEventHandler IMapBoxEvents_Event.OnEnter
		{
			add { add_OnEnter(value); }
			remove { remove_OnEnter(value); }
		}

		event IMapBoxEvents_OnExitEventHandler IMapBoxEvents_Event.OnExit
		{
			add { add_OnExit(value); }
			remove { remove_OnExit(value); }
		}

		event IMapBoxEvents_OnKeyDownEventHandler IMapBoxEvents_Event.OnKeyDown
		{
			add { add_OnKeyDown(value); }
			remove { remove_OnKeyDown(value); }
		}

		event IMapBoxEvents_OnKeyPressEventHandler IMapBoxEvents_Event.OnKeyPress
		{
			add { add_OnKeyPress(value); }
			remove { remove_OnKeyPress(value); }
		}

		event IMapBoxEvents_OnKeyUpEventHandler IMapBoxEvents_Event.OnKeyUp
		{
			add { add_OnKeyUp(value); }
			remove { remove_OnKeyUp(value); }
		}

		event IMapBoxEvents_OnMouseWheelEventHandler IMapBoxEvents_Event.OnMouseWheel
		{
			add { add_OnMouseWheel(value); }
			remove { remove_OnMouseWheel(value); }
		}

		event IMapBoxEvents_OnClickEventHandler IMapBoxEvents_Event.OnClick
		{
			add { add_OnClick(value); }
			remove { remove_OnClick(value); }
		}

		event IMapBoxEvents_OnDblClickEventHandler IMapBoxEvents_Event.OnDblClick
		{
			add { add_OnDblClick(value); }
			remove { remove_OnDblClick(value); }
		}

		event IMapBoxEvents_OnMouseDownEventHandler IMapBoxEvents_Event.OnMouseDown
		{
			add { add_OnMouseDown(value); }
			remove { remove_OnMouseDown(value); }
		}

		event IMapBoxEvents_OnMouseUpEventHandler IMapBoxEvents_Event.OnMouseUp
		{
			add { add_OnMouseUp(value); }
			remove { remove_OnMouseUp(value); }
		}

		event IMapBoxEvents_OnMouseMoveEventHandler IMapBoxEvents_Event.OnMouseMove
		{
			add { add_OnMouseMove(value); }
			remove { remove_OnMouseMove(value); }
		}

		event IMapBoxEvents_OnDragDropEventHandler IMapBoxEvents_Event.OnDragDrop
		{
			add { add_OnDragDrop(value); }
			remove { remove_OnDragDrop(value); }
		}

		event IMapBoxEvents_OnDragEnterEventHandler IMapBoxEvents_Event.OnDragEnter
		{
			add { add_OnDragEnter(value); }
			remove { remove_OnDragEnter(value); }
		}

		event IMapBoxEvents_OnDragLeaveEventHandler IMapBoxEvents_Event.OnDragLeave
		{
			add { add_OnDragLeave(value); }
			remove { remove_OnDragLeave(value); }
		}

		event IMapBoxEvents_OnDragOverEventHandler IMapBoxEvents_Event.OnDragOver
		{
			add { add_OnDragOver(value); }
			remove { remove_OnDragOver(value); }
		}

		event IMapBoxEvents_OnBeginDragEventHandler IMapBoxEvents_Event.OnBeginDrag
		{
			add { add_OnBeginDrag(value); }
			remove { remove_OnBeginDrag(value); }
		}

		event IMapBoxEvents_OnKeyPreviewEventHandler IMapBoxEvents_Event.OnKeyPreview
		{
			add { add_OnKeyPreview(value); }
			remove { remove_OnKeyPreview(value); }
		}

		event IMapBoxEvents_OnTerritoryClickEventHandler IMapBoxEvents_Event.OnTerritoryClick
		{
			add { add_OnTerritoryClick(value); }
			remove { remove_OnTerritoryClick(value); }
		}

		public void Finalize()
		{
			// Holding the monitor on the provider keeps out any other code that locks on this
			// object while the sink list is walked.
			Monitor.Enter(this);
			try
			{
				// Without a connection point there is nothing to unadvise or release.
				if (m_ConnectionPoint != null)
				{
					foreach (IMapBoxEvents_SinkHelper pSink in m_aEventSinkHelpers)
					{
						// Each sink helper holds the cookie Advise gave it; unadvising that cookie
						// stops the connection point from calling the sink.
						m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
					}
					// Marshal.ReleaseComObject throws ArgumentException for an object that is not
					// a COM object, such as the managed MapBoxConnectionPoint; by then every sink
					// has been unadvised, and the empty catch absorbs the exception.
					Marshal.ReleaseComObject(m_ConnectionPoint);
				}
			}
			catch (Exception)
			{
			}
			finally
			{
				// Runs on every path, so the lock is released even when Unadvise or the release
				// throws.
				Monitor.Exit(this);
			}
		}
	}
}
