using Dorlalix.P5.Interop.Forms;
using System.Runtime.InteropServices;
namespace Dorlalix.P5.Interop.Map
{
	[ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class IMapBoxEvents_SinkHelper : IMapBoxEvents
	{
		public int m_dwCookie;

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

		public void OnEnter(object A_1, EventArgs A_2)
		{
			if (this.m_OnEnterDelegate != null)
			{
				this.m_OnEnterDelegate(A_1, A_2);
			}
		}

		public void OnExit(object A_1, EventArgs A_2)
		{
			if (this.m_OnExitDelegate != null)
			{
				this.m_OnExitDelegate(A_1, A_2);
			}
		}

		public void OnKeyDown(object A_1, KeyEventArgs A_2)
		{
			if (this.m_OnKeyDownDelegate != null)
			{
				this.m_OnKeyDownDelegate(A_1, A_2);
			}
		}

		public void OnKeyPress(object A_1, KeyPressEventArgs A_2)
		{
			if (this.m_OnKeyPressDelegate != null)
			{
				this.m_OnKeyPressDelegate(A_1, A_2);
			}
		}

		public void OnKeyUp(object A_1, KeyEventArgs A_2)
		{
			if (this.m_OnKeyUpDelegate != null)
			{
				this.m_OnKeyUpDelegate(A_1, A_2);
			}
		}

		public void OnMouseWheel(object A_1, MouseWheelEventArgs A_2)
		{
			if (this.m_OnMouseWheelDelegate != null)
			{
				this.m_OnMouseWheelDelegate(A_1, A_2);
			}
		}

		public void OnClick(object A_1, MouseEventArgs A_2)
		{
			if (this.m_OnClickDelegate != null)
			{
				this.m_OnClickDelegate(A_1, A_2);
			}
		}

		public void OnDblClick(object A_1, MouseEventArgs A_2)
		{
			if (this.m_OnDblClickDelegate != null)
			{
				this.m_OnDblClickDelegate(A_1, A_2);
			}
		}

		public void OnMouseDown(object A_1, MouseClickEventArgs A_2)
		{
			if (this.m_OnMouseDownDelegate != null)
			{
				this.m_OnMouseDownDelegate(A_1, A_2);
			}
		}

		public void OnMouseUp(object A_1, MouseClickEventArgs A_2)
		{
			if (this.m_OnMouseUpDelegate != null)
			{
				this.m_OnMouseUpDelegate(A_1, A_2);
			}
		}

		public void OnMouseMove(object A_1, MouseEventArgs A_2)
		{
			if (this.m_OnMouseMoveDelegate != null)
			{
				this.m_OnMouseMoveDelegate(A_1, A_2);
			}
		}

		public void OnDragDrop(object A_1, DragEventArgs A_2)
		{
			if (this.m_OnDragDropDelegate != null)
			{
				this.m_OnDragDropDelegate(A_1, A_2);
			}
		}

		public void OnDragEnter(object A_1, DragEventArgs A_2)
		{
			if (this.m_OnDragEnterDelegate != null)
			{
				this.m_OnDragEnterDelegate(A_1, A_2);
			}
		}

		public void OnDragLeave(object A_1, EventArgs A_2)
		{
			if (this.m_OnDragLeaveDelegate != null)
			{
				this.m_OnDragLeaveDelegate(A_1, A_2);
			}
		}

		public void OnDragOver(object A_1, DragEventArgs A_2)
		{
			if (this.m_OnDragOverDelegate != null)
			{
				this.m_OnDragOverDelegate(A_1, A_2);
			}
		}

		public void OnBeginDrag(object A_1, BeginDragEventArgs A_2)
		{
			if (this.m_OnBeginDragDelegate != null)
			{
				this.m_OnBeginDragDelegate(A_1, A_2);
			}
		}

		public void OnKeyPreview(object A_1, KeyPreviewEventArgs A_2)
		{
			if (this.m_OnKeyPreviewDelegate != null)
			{
				this.m_OnKeyPreviewDelegate(A_1, A_2);
			}
		}

		public void OnTerritoryClick(object A_1, MapBoxTerritoryEventArgs A_2)
		{
			if (this.m_OnTerritoryClickDelegate != null)
			{
				this.m_OnTerritoryClickDelegate(A_1, A_2);
			}
		}
	}
}
