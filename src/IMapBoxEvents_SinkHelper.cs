/*
 * Receives map-box events through its IMapBoxEvents implementation and passes each one on to a
 * managed delegate. Every event has its own public delegate field. The constructor clears all of
 * them. Each handler method checks its field and calls the delegate with the same sender and
 * arguments, or does nothing when the field is null. The constructor is internal, so the creating
 * code in this assembly fills in the delegates and the cookie after construction.
 */
using Dorlalix.P5.Interop.Forms;
using System.Runtime.InteropServices;
namespace Dorlalix.P5.Interop.Map
{
	/// <summary>
	/// ClassInterface None exposes only the implemented IMapBoxEvents interface to COM callers, and
	/// FHidden hides the type from type library browsers.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class IMapBoxEvents_SinkHelper : IMapBoxEvents
	{
		/// <summary>
		/// Integer cookie, 0 after construction; nothing in this class reads or changes it
		/// afterwards.
		/// </summary>
		public int m_dwCookie;

		/// <summary>
		/// Null means the event has no handler; each delegate field below follows the same rule for
		/// its own event.
		/// </summary>
		public IMapBoxEvents_OnEnterEventHandler m_OnEnterDelegate;

		public IMapBoxEvents_OnExitEventHandler m_OnExitDelegate;

		public IMapBoxEvents_OnKeyDownEventHandler m_OnKeyDownDelegate;

		public IMapBoxEvents_OnKeyPressEventHandler m_OnKeyPressDelegate;

		public IMapBoxEvents_OnKeyUpEventHandler m_OnKeyUpDelegate;

		public IMapBoxEvents_OnMouseWheelEventHandler m_OnMouseWheelDelegate;

		public IMapBoxEvents_OnClickEventHandler m_OnClickDelegate;

		public IMapBoxEvents_OnDblClickEventHandler m_OnDblClickDelegate;

		public IMapBoxEvents_OnMouseDownEventHandler m_OnMouseDownDelegate;

		public IMapBoxEvents_OnMouseUpEventHandler m_OnMouseUpDelegate;

		public IMapBoxEvents_OnMouseMoveEventHandler m_OnMouseMoveDelegate;

		public IMapBoxEvents_OnDragDropEventHandler m_OnDragDropDelegate;

		public IMapBoxEvents_OnDragEnterEventHandler m_OnDragEnterDelegate;

		public IMapBoxEvents_OnDragLeaveEventHandler m_OnDragLeaveDelegate;

		public IMapBoxEvents_OnDragOverEventHandler m_OnDragOverDelegate;

		public IMapBoxEvents_OnBeginDragEventHandler m_OnBeginDragDelegate;

		public IMapBoxEvents_OnKeyPreviewEventHandler m_OnKeyPreviewDelegate;

		public IMapBoxEvents_OnTerritoryClickEventHandler m_OnTerritoryClickDelegate;

		/// <summary>
		/// The explicit assignments repeat the defaults the runtime already gives fields, so every
		/// event starts unhandled until a delegate is set.
		/// </summary>
		internal IMapBoxEvents_SinkHelper()
		{
			this.m_dwCookie = 0;
			this.m_OnEnterDelegate = null;
			this.m_OnExitDelegate = null;
			this.m_OnKeyDownDelegate = null;
			this.m_OnKeyPressDelegate = null;
			this.m_OnKeyUpDelegate = null;
			this.m_OnMouseWheelDelegate = null;
			this.m_OnClickDelegate = null;
			this.m_OnDblClickDelegate = null;
			this.m_OnMouseDownDelegate = null;
			this.m_OnMouseUpDelegate = null;
			this.m_OnMouseMoveDelegate = null;
			this.m_OnDragDropDelegate = null;
			this.m_OnDragEnterDelegate = null;
			this.m_OnDragLeaveDelegate = null;
			this.m_OnDragOverDelegate = null;
			this.m_OnBeginDragDelegate = null;
			this.m_OnKeyPreviewDelegate = null;
			this.m_OnTerritoryClickDelegate = null;
		}

		/// <summary>
		/// The null test skips events nobody subscribed to; calling a null delegate would throw a
		/// NullReferenceException back into the component raising the event.
		/// </summary>
		public void OnEnter(object Sender, EventArgs Args)
		{
			if (this.m_OnEnterDelegate != null)
			{
				this.m_OnEnterDelegate(Sender, Args);
			}
		}

		public void OnExit(object Sender, EventArgs Args)
		{
			if (this.m_OnExitDelegate != null)
			{
				this.m_OnExitDelegate(Sender, Args);
			}
		}

		public void OnKeyDown(object Sender, KeyEventArgs Args)
		{
			if (this.m_OnKeyDownDelegate != null)
			{
				this.m_OnKeyDownDelegate(Sender, Args);
			}
		}

		public void OnKeyPress(object Sender, KeyPressEventArgs Args)
		{
			if (this.m_OnKeyPressDelegate != null)
			{
				this.m_OnKeyPressDelegate(Sender, Args);
			}
		}

		public void OnKeyUp(object Sender, KeyEventArgs Args)
		{
			if (this.m_OnKeyUpDelegate != null)
			{
				this.m_OnKeyUpDelegate(Sender, Args);
			}
		}

		public void OnMouseWheel(object Sender, MouseWheelEventArgs Args)
		{
			if (this.m_OnMouseWheelDelegate != null)
			{
				this.m_OnMouseWheelDelegate(Sender, Args);
			}
		}

		public void OnClick(object Sender, MouseEventArgs Args)
		{
			if (this.m_OnClickDelegate != null)
			{
				this.m_OnClickDelegate(Sender, Args);
			}
		}

		public void OnDblClick(object Sender, MouseEventArgs Args)
		{
			if (this.m_OnDblClickDelegate != null)
			{
				this.m_OnDblClickDelegate(Sender, Args);
			}
		}

		/// <summary>
		/// Mouse down and up carry MouseClickEventArgs, while click, double click and move carry
		/// MouseEventArgs, so each delegate field must match its own argument type.
		/// </summary>
		public void OnMouseDown(object Sender, MouseClickEventArgs Args)
		{
			if (this.m_OnMouseDownDelegate != null)
			{
				this.m_OnMouseDownDelegate(Sender, Args);
			}
		}

		public void OnMouseUp(object Sender, MouseClickEventArgs Args)
		{
			if (this.m_OnMouseUpDelegate != null)
			{
				this.m_OnMouseUpDelegate(Sender, Args);
			}
		}

		public void OnMouseMove(object Sender, MouseEventArgs Args)
		{
			if (this.m_OnMouseMoveDelegate != null)
			{
				this.m_OnMouseMoveDelegate(Sender, Args);
			}
		}

		public void OnDragDrop(object Sender, DragEventArgs Args)
		{
			if (this.m_OnDragDropDelegate != null)
			{
				this.m_OnDragDropDelegate(Sender, Args);
			}
		}

		public void OnDragEnter(object Sender, DragEventArgs Args)
		{
			if (this.m_OnDragEnterDelegate != null)
			{
				this.m_OnDragEnterDelegate(Sender, Args);
			}
		}

		public void OnDragLeave(object Sender, EventArgs Args)
		{
			if (this.m_OnDragLeaveDelegate != null)
			{
				this.m_OnDragLeaveDelegate(Sender, Args);
			}
		}

		public void OnDragOver(object Sender, DragEventArgs Args)
		{
			if (this.m_OnDragOverDelegate != null)
			{
				this.m_OnDragOverDelegate(Sender, Args);
			}
		}

		public void OnBeginDrag(object Sender, BeginDragEventArgs Args)
		{
			if (this.m_OnBeginDragDelegate != null)
			{
				this.m_OnBeginDragDelegate(Sender, Args);
			}
		}

		public void OnKeyPreview(object Sender, KeyPreviewEventArgs Args)
		{
			if (this.m_OnKeyPreviewDelegate != null)
			{
				this.m_OnKeyPreviewDelegate(Sender, Args);
			}
		}

		/// <summary>
		/// Territory clicks are specific to the map box and forward their MapBoxTerritoryEventArgs
		/// unchanged, like the other handlers.
		/// </summary>
		public void OnTerritoryClick(object Sender, MapBoxTerritoryEventArgs Args)
		{
			if (this.m_OnTerritoryClickDelegate != null)
			{
				this.m_OnTerritoryClickDelegate(Sender, Args);
			}
		}
	}
}
