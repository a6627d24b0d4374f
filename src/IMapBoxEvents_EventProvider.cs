/*
 * Connects .NET event subscription to the COM connection-point protocol for the map box events.
 * Each add_ accessor finds the connection point through the container passed to the constructor,
 * if it has not done so already. It then creates a new IMapBoxEvents_SinkHelper, advises it so the
 * source sends events to it, stores the caller's delegate in that helper's field for the one
 * event, and keeps the helper in a list. Each remove_ accessor finds the first helper holding an
 * equal delegate for the same event and unadvises it by its cookie. When that helper was the last
 * of any event, it releases the connection point, so the next add_ starts from scratch. Every
 * accessor locks on this instance, so only one caller at a time changes the list and the
 * connection point.
 */
namespace Dorlalix.P5.Interop.Map
{
	using System;
	using System.Collections;
	using System.Threading;
	using System.Runtime.InteropServices;
	using System.Runtime.InteropServices.ComTypes;
	
	internal sealed partial class IMapBoxEvents_EventProvider : IMapBoxEvents_Event, System.IDisposable
	{
		
		//Local storage for ConnectionPoint.
		private IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Helpers that are currently advised, one per add_ call, in subscription order across all
		/// events. The list is null before the first add_ and again after the last helper is
		/// removed, and the remove_ methods test for that null to return early.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Connection point found by Init. It is null before the first add_ and after teardown, and
		/// the add_ methods test for that null to decide whether to call Init.
		/// </summary>
		private IConnectionPoint m_ConnectionPoint;
		
		/// <summary>
		/// Only stores the container; no COM call is made until the first subscription.
		/// </summary>
		public IMapBoxEvents_EventProvider(object pPointContainerObj)
		{
			// The cast throws InvalidCastException for an object that does not implement
			// IConnectionPointContainer. A null argument is stored as null and only fails later,
			// when Init calls through it.
			m_ConnectionPointContainer = (IConnectionPointContainer) pPointContainerObj;
		}
		
		/// <summary>
		/// Called only from the add_ methods, with the lock held and the connection point null. It
		/// looks up the event interface's connection point and starts a new, empty helper list.
		/// </summary>
		void Init()
		{
			// Type come from the type library. The type library
			// imported by Type Library Importer (tlbimp) generates this Guid
			// using GuidAttribute attached to that type. 
			System.Guid TheGuid = new System.Guid(0xACE4503E, 0x23ED, 0x4036, 0x9F, 0xF0, 
			                                      0x06, 0x4D, 0x45, 0x5E, 0xFE, 0x48);
			// The interface ID built above selects which connection point to find. The result goes
			// straight into the field that the calling add_ method then uses for Advise.
			m_ConnectionPointContainer.FindConnectionPoint(ref TheGuid, out m_ConnectionPoint);
			// Runs after the lookup. Init is only reached when the connection point is null, and
			// the constructor and teardown always null the list together with it, so no advised
			// helper is dropped here.
			m_aEventSinkHelpers = new ArrayList();
		}

		#region "Event OnEnter delegate implementation"
		
		/// <summary>
		/// Subscribes one OnEnter handler by advising a new helper of its own. The same steps
		/// repeat for every other event below; only the helper field that receives the delegate
		/// changes.
		/// </summary>
		public void add_OnEnter(IMapBoxEvents_OnEnterEventHandler pDelegate)
		{
			// Every add_ and remove_ method takes this same lock, so Init, Advise and the list
			// updates of different callers never interleave. Monitor is reentrant, so calling Init
			// while holding the lock is allowed.
			Monitor.Enter(this);
			try
			{
				// True for the first subscriber of any event, and again for the first one after a
				// teardown.
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				
				// A separate helper for each subscription. This one carries only the OnEnter
				// delegate, and its own cookie identifies it for Unadvise.
				IMapBoxEvents_SinkHelper pSink = new IMapBoxEvents_SinkHelper();
				
				// Advise registers the helper with the COM source and writes the cookie into the
				// helper. If Advise throws, the helper is never added to the list and the finally
				// block still releases the lock.
				m_ConnectionPoint.Advise(pSink, out pSink.m_dwCookie);
				
				pSink.m_OnEnterDelegate = pDelegate; //Save user's delegate

				// m_aEventSinkHelpers list maintains only sink helpers which
				// are in use, so arrange cleanup accordingly.
				
				m_aEventSinkHelpers.Add(pSink);
			}
			finally
			{
				// Runs even when Init or Advise throws, so a failed subscription never leaves the
				// lock held.
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unsubscribes one OnEnter handler. Example: with the list [A: OnEnter d, B: OnClick e, C:
		/// OnEnter d], remove_OnEnter(d) takes count 3, matches A at index 0, removes and unadvises
		/// A, keeps the connection point because 3 &gt; 1, and stops, so C stays subscribed.
		/// </summary>
		public void remove_OnEnter(IMapBoxEvents_OnEnterEventHandler pDelegate)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers == null) // No sinks to unsubscribe from...return.
					return;

				// The count is read before any removal, so it still includes the helper about to
				// be removed. A count of 1 therefore means that helper is the last one.
				int count = m_aEventSinkHelpers.Count;
				for (int index = 0; index < count; index++)
				{
					IMapBoxEvents_SinkHelper pSink;
					pSink = (IMapBoxEvents_SinkHelper) m_aEventSinkHelpers[index];
					// Only this event's field is compared, so a delegate subscribed to another
					// event never matches here. Delegate.Equals compares target and method, so a
					// new delegate wrapping the same method on the same object also matches.
					if (pSink.m_OnEnterDelegate != null && pSink.m_OnEnterDelegate.Equals(pDelegate))
					{
						// The loop breaks right after this removal, so the shifted indexes are
						// never read. Only the first match is removed, so a delegate added twice
						// needs two removes.
						m_aEventSinkHelpers.RemoveAt(index);
						// Done after RemoveAt, so if Unadvise throws, the helper is already out of
						// the list and the finally block still releases the lock.
						m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
						// Example: with helpers [A, B], count is 2 and the connection point stays;
						// with only [A], count is 1 and everything is torn down.
						if (count <= 1)
						{
							// Releases the runtime wrapper's reference to the connection point.
							// Both fields are then nulled, so later remove_ calls return at the
							// null check and the next add_ runs Init again.
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		
		#endregion
		
		#region "Event OnExit delegate implementation"
		
		/// <summary>
		/// Subscribes an OnExit handler. Its helper shares the one connection point and list with
		/// every other event, so while it stays subscribed, removing OnEnter handlers never
		/// triggers the teardown.
		/// </summary>
		public void add_OnExit(IMapBoxEvents_OnExitEventHandler pDelegate)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				
				IMapBoxEvents_SinkHelper pSink = new IMapBoxEvents_SinkHelper();
				
				m_ConnectionPoint.Advise(pSink, out pSink.m_dwCookie);
				
				pSink.m_OnExitDelegate = pDelegate; //Save user's delegate

				// m_aEventSinkHelpers list maintains only sink helpers which
				// are in use, so arrange cleanup accordingly.
				
				m_aEventSinkHelpers.Add(pSink);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unsubscribes an OnExit handler. Helpers of other events still in the list keep count
		/// above one, so the connection point is released only when this helper was the last of any
		/// event.
		/// </summary>
		public void remove_OnExit(IMapBoxEvents_OnExitEventHandler pDelegate)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers == null) // No sinks to unsubscribe from...return.
					return;

				int count = m_aEventSinkHelpers.Count;
				for (int index = 0; index < count; index++)
				{
					IMapBoxEvents_SinkHelper pSink;
					pSink = (IMapBoxEvents_SinkHelper) m_aEventSinkHelpers[index];
					if (pSink.m_OnExitDelegate != null && pSink.m_OnExitDelegate.Equals(pDelegate))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
						// Example: after add_OnEnter(a) and add_OnExit(b), removing b sees count 2
						// and leaves the connection point; removing a afterwards sees count 1 and
						// releases it.
						if (count <= 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		
		#endregion
		
		#region "Event OnKeyDown delegate implementation"
		
		/// <summary>
		/// Subscribes an OnKeyDown handler. Each call advises a new helper even if the same
		/// delegate is already subscribed, so adding d twice puts two helpers with two cookies in
		/// the list.
		/// </summary>
		public void add_OnKeyDown(IMapBoxEvents_OnKeyDownEventHandler pDelegate)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				
				IMapBoxEvents_SinkHelper pSink = new IMapBoxEvents_SinkHelper();
				
				m_ConnectionPoint.Advise(pSink, out pSink.m_dwCookie);
				
				pSink.m_OnKeyDownDelegate = pDelegate; //Save user's delegate

				// m_aEventSinkHelpers list maintains only sink helpers which
				// are in use, so arrange cleanup accordingly.
				
				m_aEventSinkHelpers.Add(pSink);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unsubscribes an OnKeyDown handler. After two adds of d, one remove unadvises only the
		/// helper at the lower index; the other stays advised until a second remove.
		/// </summary>
		public void remove_OnKeyDown(IMapBoxEvents_OnKeyDownEventHandler pDelegate)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers == null) // No sinks to unsubscribe from...return.
					return;

				int count = m_aEventSinkHelpers.Count;
				for (int index = 0; index < count; index++)
				{
					IMapBoxEvents_SinkHelper pSink;
					pSink = (IMapBoxEvents_SinkHelper) m_aEventSinkHelpers[index];
					if (pSink.m_OnKeyDownDelegate != null && pSink.m_OnKeyDownDelegate.Equals(pDelegate))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
						if (count <= 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		
		#endregion
		
		#region "Event OnKeyPress delegate implementation"
		
		/// <summary>
		/// Subscribes an OnKeyPress handler. After a teardown both fields are null, so this call's
		/// Init rebuilds the connection point and the list from nothing.
		/// </summary>
		public void add_OnKeyPress(IMapBoxEvents_OnKeyPressEventHandler pDelegate)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				
				IMapBoxEvents_SinkHelper pSink = new IMapBoxEvents_SinkHelper();
				
				m_ConnectionPoint.Advise(pSink, out pSink.m_dwCookie);
				
				pSink.m_OnKeyPressDelegate = pDelegate; //Save user's delegate

				// m_aEventSinkHelpers list maintains only sink helpers which
				// are in use, so arrange cleanup accordingly.
				
				m_aEventSinkHelpers.Add(pSink);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unsubscribes an OnKeyPress handler. When no helper holds an equal OnKeyPress delegate,
		/// the loop runs to count, nothing is removed and no COM call is made.
		/// </summary>
		public void remove_OnKeyPress(IMapBoxEvents_OnKeyPressEventHandler pDelegate)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers == null) // No sinks to unsubscribe from...return.
					return;

				int count = m_aEventSinkHelpers.Count;
				for (int index = 0; index < count; index++)
				{
					IMapBoxEvents_SinkHelper pSink;
					pSink = (IMapBoxEvents_SinkHelper) m_aEventSinkHelpers[index];
					if (pSink.m_OnKeyPressDelegate != null && pSink.m_OnKeyPressDelegate.Equals(pDelegate))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
						if (count <= 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		
		#endregion
		
		#region "Event OnKeyUp delegate implementation"
		
		/// <summary>
		/// Subscribes an OnKeyUp handler. The delegate is stored on the helper only after Advise
		/// returns, and the helper joins the list last.
		/// </summary>
		public void add_OnKeyUp(IMapBoxEvents_OnKeyUpEventHandler pDelegate)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				
				IMapBoxEvents_SinkHelper pSink = new IMapBoxEvents_SinkHelper();
				
				m_ConnectionPoint.Advise(pSink, out pSink.m_dwCookie);
				
				pSink.m_OnKeyUpDelegate = pDelegate; //Save user's delegate

				// m_aEventSinkHelpers list maintains only sink helpers which
				// are in use, so arrange cleanup accordingly.
				
				m_aEventSinkHelpers.Add(pSink);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unsubscribes an OnKeyUp handler. A null argument matches no helper, because the
		/// comparison is skipped for null fields and Delegate.Equals(null) is false.
		/// </summary>
		public void remove_OnKeyUp(IMapBoxEvents_OnKeyUpEventHandler pDelegate)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers == null) // No sinks to unsubscribe from...return.
					return;

				int count = m_aEventSinkHelpers.Count;
				for (int index = 0; index < count; index++)
				{
					IMapBoxEvents_SinkHelper pSink;
					pSink = (IMapBoxEvents_SinkHelper) m_aEventSinkHelpers[index];
					if (pSink.m_OnKeyUpDelegate != null && pSink.m_OnKeyUpDelegate.Equals(pDelegate))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
						if (count <= 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		
		#endregion
		
		#region "Event OnMouseWheel delegate implementation"
		
		/// <summary>
		/// Subscribes an OnMouseWheel handler. Because of the shared lock, a remove_ call on
		/// another thread waits until this helper is in the list.
		/// </summary>
		public void add_OnMouseWheel(IMapBoxEvents_OnMouseWheelEventHandler pDelegate)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				
				IMapBoxEvents_SinkHelper pSink = new IMapBoxEvents_SinkHelper();
				
				m_ConnectionPoint.Advise(pSink, out pSink.m_dwCookie);
				
				pSink.m_OnMouseWheelDelegate = pDelegate; //Save user's delegate

				// m_aEventSinkHelpers list maintains only sink helpers which
				// are in use, so arrange cleanup accordingly.
				
				m_aEventSinkHelpers.Add(pSink);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unsubscribes an OnMouseWheel handler. The scan is linear over the helpers of all events,
		/// because the list is not grouped by event.
		/// </summary>
		public void remove_OnMouseWheel(IMapBoxEvents_OnMouseWheelEventHandler pDelegate)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers == null) // No sinks to unsubscribe from...return.
					return;

				int count = m_aEventSinkHelpers.Count;
				for (int index = 0; index < count; index++)
				{
					IMapBoxEvents_SinkHelper pSink;
					pSink = (IMapBoxEvents_SinkHelper) m_aEventSinkHelpers[index];
					if (pSink.m_OnMouseWheelDelegate != null && pSink.m_OnMouseWheelDelegate.Equals(pDelegate))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
						if (count <= 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		
		#endregion
		
		#region "Event OnClick delegate implementation"
		
		/// <summary>
		/// Subscribes an OnClick handler with its own helper and cookie; no other helper's state is
		/// touched.
		/// </summary>
		public void add_OnClick(IMapBoxEvents_OnClickEventHandler pDelegate)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				
				IMapBoxEvents_SinkHelper pSink = new IMapBoxEvents_SinkHelper();
				
				m_ConnectionPoint.Advise(pSink, out pSink.m_dwCookie);
				
				pSink.m_OnClickDelegate = pDelegate; //Save user's delegate

				// m_aEventSinkHelpers list maintains only sink helpers which
				// are in use, so arrange cleanup accordingly.
				
				m_aEventSinkHelpers.Add(pSink);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unsubscribes an OnClick handler. Example: with [Click a, Click b, DblClick a],
		/// remove_OnClick(b) skips index 0 because a is not equal to b, matches index 1 and leaves
		/// two helpers.
		/// </summary>
		public void remove_OnClick(IMapBoxEvents_OnClickEventHandler pDelegate)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers == null) // No sinks to unsubscribe from...return.
					return;

				int count = m_aEventSinkHelpers.Count;
				for (int index = 0; index < count; index++)
				{
					IMapBoxEvents_SinkHelper pSink;
					pSink = (IMapBoxEvents_SinkHelper) m_aEventSinkHelpers[index];
					if (pSink.m_OnClickDelegate != null && pSink.m_OnClickDelegate.Equals(pDelegate))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
						if (count <= 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		
		#endregion
		
		#region "Event OnDblClick delegate implementation"
		
		/// <summary>
		/// Subscribes an OnDblClick handler. Its helper goes to the end of the list, after every
		/// helper added before it for any event.
		/// </summary>
		public void add_OnDblClick(IMapBoxEvents_OnDblClickEventHandler pDelegate)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				
				IMapBoxEvents_SinkHelper pSink = new IMapBoxEvents_SinkHelper();
				
				m_ConnectionPoint.Advise(pSink, out pSink.m_dwCookie);
				
				pSink.m_OnDblClickDelegate = pDelegate; //Save user's delegate

				// m_aEventSinkHelpers list maintains only sink helpers which
				// are in use, so arrange cleanup accordingly.
				
				m_aEventSinkHelpers.Add(pSink);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unsubscribes an OnDblClick handler. With [Click a, DblClick a], remove_OnDblClick(a)
		/// skips index 0, whose OnDblClick field is unset by this provider, and removes index 1.
		/// </summary>
		public void remove_OnDblClick(IMapBoxEvents_OnDblClickEventHandler pDelegate)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers == null) // No sinks to unsubscribe from...return.
					return;

				int count = m_aEventSinkHelpers.Count;
				for (int index = 0; index < count; index++)
				{
					IMapBoxEvents_SinkHelper pSink;
					pSink = (IMapBoxEvents_SinkHelper) m_aEventSinkHelpers[index];
					if (pSink.m_OnDblClickDelegate != null && pSink.m_OnDblClickDelegate.Equals(pDelegate))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						// The cookie passed here is the one Advise returned for this helper, so
						// only this subscription at the source ends.
						m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
						if (count <= 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		
		#endregion
		
		#region "Event OnMouseDown delegate implementation"
		
		/// <summary>
		/// Subscribes an OnMouseDown handler. If Init runs and the lookup throws, the exception
		/// reaches the caller after the lock is released.
		/// </summary>
		public void add_OnMouseDown(IMapBoxEvents_OnMouseDownEventHandler pDelegate)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				
				IMapBoxEvents_SinkHelper pSink = new IMapBoxEvents_SinkHelper();
				
				m_ConnectionPoint.Advise(pSink, out pSink.m_dwCookie);
				
				pSink.m_OnMouseDownDelegate = pDelegate; //Save user's delegate

				// m_aEventSinkHelpers list maintains only sink helpers which
				// are in use, so arrange cleanup accordingly.
				
				m_aEventSinkHelpers.Add(pSink);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unsubscribes an OnMouseDown handler. Before any add_ has run, the list is still null, so
		/// this returns at once.
		/// </summary>
		public void remove_OnMouseDown(IMapBoxEvents_OnMouseDownEventHandler pDelegate)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers == null) // No sinks to unsubscribe from...return.
					return;

				int count = m_aEventSinkHelpers.Count;
				for (int index = 0; index < count; index++)
				{
					IMapBoxEvents_SinkHelper pSink;
					pSink = (IMapBoxEvents_SinkHelper) m_aEventSinkHelpers[index];
					if (pSink.m_OnMouseDownDelegate != null && pSink.m_OnMouseDownDelegate.Equals(pDelegate))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
						if (count <= 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		
		#endregion
		
		#region "Event OnMouseUp delegate implementation"
		
		/// <summary>
		/// Subscribes an OnMouseUp handler; the helper list grows by one on success only.
		/// </summary>
		public void add_OnMouseUp(IMapBoxEvents_OnMouseUpEventHandler pDelegate)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				
				IMapBoxEvents_SinkHelper pSink = new IMapBoxEvents_SinkHelper();
				
				m_ConnectionPoint.Advise(pSink, out pSink.m_dwCookie);
				
				pSink.m_OnMouseUpDelegate = pDelegate; //Save user's delegate

				// m_aEventSinkHelpers list maintains only sink helpers which
				// are in use, so arrange cleanup accordingly.
				
				m_aEventSinkHelpers.Add(pSink);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unsubscribes an OnMouseUp handler. At most one helper is removed per call, whatever the
		/// number of matches.
		/// </summary>
		public void remove_OnMouseUp(IMapBoxEvents_OnMouseUpEventHandler pDelegate)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers == null) // No sinks to unsubscribe from...return.
					return;

				int count = m_aEventSinkHelpers.Count;
				for (int index = 0; index < count; index++)
				{
					IMapBoxEvents_SinkHelper pSink;
					pSink = (IMapBoxEvents_SinkHelper) m_aEventSinkHelpers[index];
					if (pSink.m_OnMouseUpDelegate != null && pSink.m_OnMouseUpDelegate.Equals(pDelegate))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
						// Example: a single OnMouseUp helper gives count 1, so the connection
						// point is released and the provider returns to its state before the first
						// add_.
						if (count <= 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		
		#endregion
		
		#region "Event OnMouseMove delegate implementation"
		
		/// <summary>
		/// Subscribes an OnMouseMove handler under the shared lock, like every other add_.
		/// </summary>
		public void add_OnMouseMove(IMapBoxEvents_OnMouseMoveEventHandler pDelegate)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				
				IMapBoxEvents_SinkHelper pSink = new IMapBoxEvents_SinkHelper();
				
				m_ConnectionPoint.Advise(pSink, out pSink.m_dwCookie);
				
				pSink.m_OnMouseMoveDelegate = pDelegate; //Save user's delegate

				// m_aEventSinkHelpers list maintains only sink helpers which
				// are in use, so arrange cleanup accordingly.
				
				m_aEventSinkHelpers.Add(pSink);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unsubscribes an OnMouseMove handler, comparing only the OnMouseMove field of each
		/// helper.
		/// </summary>
		public void remove_OnMouseMove(IMapBoxEvents_OnMouseMoveEventHandler pDelegate)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers == null) // No sinks to unsubscribe from...return.
					return;

				int count = m_aEventSinkHelpers.Count;
				for (int index = 0; index < count; index++)
				{
					IMapBoxEvents_SinkHelper pSink;
					pSink = (IMapBoxEvents_SinkHelper) m_aEventSinkHelpers[index];
					if (pSink.m_OnMouseMoveDelegate != null && pSink.m_OnMouseMoveDelegate.Equals(pDelegate))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
						if (count <= 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		
		#endregion
		
		#region "Event OnDragDrop delegate implementation"
		
		/// <summary>
		/// Subscribes an OnDragDrop handler. The cookie lives on the helper, not in the provider,
		/// so the helper must stay in the list for a later Unadvise.
		/// </summary>
		public void add_OnDragDrop(IMapBoxEvents_OnDragDropEventHandler pDelegate)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				
				IMapBoxEvents_SinkHelper pSink = new IMapBoxEvents_SinkHelper();
				
				m_ConnectionPoint.Advise(pSink, out pSink.m_dwCookie);
				
				pSink.m_OnDragDropDelegate = pDelegate; //Save user's delegate

				// m_aEventSinkHelpers list maintains only sink helpers which
				// are in use, so arrange cleanup accordingly.
				
				m_aEventSinkHelpers.Add(pSink);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unsubscribes an OnDragDrop handler. Once RemoveAt runs, this provider holds no other
		/// reference to that helper's cookie.
		/// </summary>
		public void remove_OnDragDrop(IMapBoxEvents_OnDragDropEventHandler pDelegate)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers == null) // No sinks to unsubscribe from...return.
					return;

				int count = m_aEventSinkHelpers.Count;
				for (int index = 0; index < count; index++)
				{
					IMapBoxEvents_SinkHelper pSink;
					pSink = (IMapBoxEvents_SinkHelper) m_aEventSinkHelpers[index];
					if (pSink.m_OnDragDropDelegate != null && pSink.m_OnDragDropDelegate.Equals(pDelegate))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
						if (count <= 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		
		#endregion
		
		#region "Event OnDragEnter delegate implementation"
		
		/// <summary>
		/// Subscribes an OnDragEnter handler; the connection point is shared with all other events.
		/// </summary>
		public void add_OnDragEnter(IMapBoxEvents_OnDragEnterEventHandler pDelegate)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				
				IMapBoxEvents_SinkHelper pSink = new IMapBoxEvents_SinkHelper();
				
				m_ConnectionPoint.Advise(pSink, out pSink.m_dwCookie);
				
				pSink.m_OnDragEnterDelegate = pDelegate; //Save user's delegate

				// m_aEventSinkHelpers list maintains only sink helpers which
				// are in use, so arrange cleanup accordingly.
				
				m_aEventSinkHelpers.Add(pSink);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unsubscribes an OnDragEnter handler, removing the first equal one in subscription order.
		/// </summary>
		public void remove_OnDragEnter(IMapBoxEvents_OnDragEnterEventHandler pDelegate)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers == null) // No sinks to unsubscribe from...return.
					return;

				int count = m_aEventSinkHelpers.Count;
				for (int index = 0; index < count; index++)
				{
					IMapBoxEvents_SinkHelper pSink;
					pSink = (IMapBoxEvents_SinkHelper) m_aEventSinkHelpers[index];
					if (pSink.m_OnDragEnterDelegate != null && pSink.m_OnDragEnterDelegate.Equals(pDelegate))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
						if (count <= 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		
		#endregion
		
		#region "Event OnDragLeave delegate implementation"
		
		/// <summary>
		/// Subscribes an OnDragLeave handler with a fresh helper and cookie.
		/// </summary>
		public void add_OnDragLeave(IMapBoxEvents_OnDragLeaveEventHandler pDelegate)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				
				IMapBoxEvents_SinkHelper pSink = new IMapBoxEvents_SinkHelper();
				
				m_ConnectionPoint.Advise(pSink, out pSink.m_dwCookie);
				
				pSink.m_OnDragLeaveDelegate = pDelegate; //Save user's delegate

				// m_aEventSinkHelpers list maintains only sink helpers which
				// are in use, so arrange cleanup accordingly.
				
				m_aEventSinkHelpers.Add(pSink);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unsubscribes an OnDragLeave handler. After the last helper of any event is gone, both
		/// fields are null until the next add_.
		/// </summary>
		public void remove_OnDragLeave(IMapBoxEvents_OnDragLeaveEventHandler pDelegate)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers == null) // No sinks to unsubscribe from...return.
					return;

				int count = m_aEventSinkHelpers.Count;
				for (int index = 0; index < count; index++)
				{
					IMapBoxEvents_SinkHelper pSink;
					pSink = (IMapBoxEvents_SinkHelper) m_aEventSinkHelpers[index];
					if (pSink.m_OnDragLeaveDelegate != null && pSink.m_OnDragLeaveDelegate.Equals(pDelegate))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
						if (count <= 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		
		#endregion
		
		#region "Event OnDragOver delegate implementation"
		
		/// <summary>
		/// Subscribes an OnDragOver handler; Advise runs before the delegate is stored.
		/// </summary>
		public void add_OnDragOver(IMapBoxEvents_OnDragOverEventHandler pDelegate)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				
				IMapBoxEvents_SinkHelper pSink = new IMapBoxEvents_SinkHelper();
				
				m_ConnectionPoint.Advise(pSink, out pSink.m_dwCookie);
				
				pSink.m_OnDragOverDelegate = pDelegate; //Save user's delegate

				// m_aEventSinkHelpers list maintains only sink helpers which
				// are in use, so arrange cleanup accordingly.
				
				m_aEventSinkHelpers.Add(pSink);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unsubscribes an OnDragOver handler. The count check uses the count taken before
		/// RemoveAt, so 1 means the list is now empty.
		/// </summary>
		public void remove_OnDragOver(IMapBoxEvents_OnDragOverEventHandler pDelegate)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers == null) // No sinks to unsubscribe from...return.
					return;

				int count = m_aEventSinkHelpers.Count;
				for (int index = 0; index < count; index++)
				{
					IMapBoxEvents_SinkHelper pSink;
					pSink = (IMapBoxEvents_SinkHelper) m_aEventSinkHelpers[index];
					if (pSink.m_OnDragOverDelegate != null && pSink.m_OnDragOverDelegate.Equals(pDelegate))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
						if (count <= 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		
		#endregion
		
		#region "Event OnBeginDrag delegate implementation"
		
		/// <summary>
		/// Subscribes an OnBeginDrag handler, calling Init first if no connection point is held.
		/// </summary>
		public void add_OnBeginDrag(IMapBoxEvents_OnBeginDragEventHandler pDelegate)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				
				IMapBoxEvents_SinkHelper pSink = new IMapBoxEvents_SinkHelper();
				
				m_ConnectionPoint.Advise(pSink, out pSink.m_dwCookie);
				
				pSink.m_OnBeginDragDelegate = pDelegate; //Save user's delegate

				// m_aEventSinkHelpers list maintains only sink helpers which
				// are in use, so arrange cleanup accordingly.
				
				m_aEventSinkHelpers.Add(pSink);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unsubscribes an OnBeginDrag handler. RemoveAt happens before Unadvise, in the same order
		/// as every remove_ method.
		/// </summary>
		public void remove_OnBeginDrag(IMapBoxEvents_OnBeginDragEventHandler pDelegate)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers == null) // No sinks to unsubscribe from...return.
					return;

				int count = m_aEventSinkHelpers.Count;
				for (int index = 0; index < count; index++)
				{
					IMapBoxEvents_SinkHelper pSink;
					pSink = (IMapBoxEvents_SinkHelper) m_aEventSinkHelpers[index];
					if (pSink.m_OnBeginDragDelegate != null && pSink.m_OnBeginDragDelegate.Equals(pDelegate))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
						if (count <= 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		
		#endregion

		#region "Event OnKeyPreview delegate implementation"
		
		/// <summary>
		/// Subscribes an OnKeyPreview handler through the shared connection point.
		/// </summary>
		public void add_OnKeyPreview(IMapBoxEvents_OnKeyPreviewEventHandler pDelegate)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				
				IMapBoxEvents_SinkHelper pSink = new IMapBoxEvents_SinkHelper();
				
				m_ConnectionPoint.Advise(pSink, out pSink.m_dwCookie);
				
				pSink.m_OnKeyPreviewDelegate = pDelegate; //Save user's delegate

				// m_aEventSinkHelpers list maintains only sink helpers which
				// are in use, so arrange cleanup accordingly.
				
				m_aEventSinkHelpers.Add(pSink);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unsubscribes an OnKeyPreview handler. Handlers of other events stay advised unless this
		/// helper was the last in the list.
		/// </summary>
		public void remove_OnKeyPreview(IMapBoxEvents_OnKeyPreviewEventHandler pDelegate)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers == null) // No sinks to unsubscribe from...return.
					return;

				int count = m_aEventSinkHelpers.Count;
				for (int index = 0; index < count; index++)
				{
					IMapBoxEvents_SinkHelper pSink;
					pSink = (IMapBoxEvents_SinkHelper) m_aEventSinkHelpers[index];
					if (pSink.m_OnKeyPreviewDelegate != null && pSink.m_OnKeyPreviewDelegate.Equals(pDelegate))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
						if (count <= 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		
		#endregion

		#region "Event OnTerritoryClick delegate implementation"
		
		/// <summary>
		/// Subscribes an OnTerritoryClick handler; this is the last event with an add_/remove_ pair
		/// here.
		/// </summary>
		public void add_OnTerritoryClick(IMapBoxEvents_OnTerritoryClickEventHandler pDelegate)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				
				IMapBoxEvents_SinkHelper pSink = new IMapBoxEvents_SinkHelper();
				
				m_ConnectionPoint.Advise(pSink, out pSink.m_dwCookie);
				
				pSink.m_OnTerritoryClickDelegate = pDelegate; //Save user's delegate

				// m_aEventSinkHelpers list maintains only sink helpers which
				// are in use, so arrange cleanup accordingly.
				
				m_aEventSinkHelpers.Add(pSink);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unsubscribes an OnTerritoryClick handler. A delegate that was never added leaves the
		/// list and the connection point unchanged.
		/// </summary>
		public void remove_OnTerritoryClick(IMapBoxEvents_OnTerritoryClickEventHandler pDelegate)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers == null) // No sinks to unsubscribe from...return.
					return;

				int count = m_aEventSinkHelpers.Count;
				for (int index = 0; index < count; index++)
				{
					IMapBoxEvents_SinkHelper pSink;
					pSink = (IMapBoxEvents_SinkHelper) m_aEventSinkHelpers[index];
					if (pSink.m_OnTerritoryClickDelegate != null && pSink.m_OnTerritoryClickDelegate.Equals(pDelegate))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
						if (count <= 1)
						{
							// Reached only when this helper was the last of all events. The
							// wrapper reference is released, and later add_ calls look up the
							// connection point again.
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		
		#endregion

		/// <summary>
		/// Calls this object's Finalize directly, then SuppressFinalize, so the runtime does not
		/// run the finalizer a second time later.
		/// </summary>
		public void Dispose()
		{
			Finalize();
			System.GC.SuppressFinalize(this);
		}
	}
}
