/*
 * Declares the .NET event surface for the MapBox's IMapBoxEvents source interface: one event per
 * source method, 18 in all, each with its own delegate type.
 */
using System.Runtime.InteropServices;

namespace Dorlalix.P5.Interop.Map
{
	/// <summary>
	/// ComEventInterface names IMapBoxEvents as the source and IMapBoxEvents_EventProvider as the
	/// class created to back these events; ComVisible(false) and FHidden keep this managed-only
	/// interface out of COM export and type-library browsing.
	/// </summary>
	[ComVisible(false)]
	[ComEventInterface(typeof(IMapBoxEvents), typeof(IMapBoxEvents_EventProvider))]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface IMapBoxEvents_Event
	{
		event IMapBoxEvents_OnEnterEventHandler OnEnter;

		event IMapBoxEvents_OnExitEventHandler OnExit;

		event IMapBoxEvents_OnKeyDownEventHandler OnKeyDown;

		event IMapBoxEvents_OnKeyPressEventHandler OnKeyPress;

		event IMapBoxEvents_OnKeyUpEventHandler OnKeyUp;

		event IMapBoxEvents_OnMouseWheelEventHandler OnMouseWheel;

		event IMapBoxEvents_OnClickEventHandler OnClick;

		event IMapBoxEvents_OnDblClickEventHandler OnDblClick;

		event IMapBoxEvents_OnMouseDownEventHandler OnMouseDown;

		event IMapBoxEvents_OnMouseUpEventHandler OnMouseUp;

		event IMapBoxEvents_OnMouseMoveEventHandler OnMouseMove;

		event IMapBoxEvents_OnDragDropEventHandler OnDragDrop;

		event IMapBoxEvents_OnDragEnterEventHandler OnDragEnter;

		event IMapBoxEvents_OnDragLeaveEventHandler OnDragLeave;

		event IMapBoxEvents_OnDragOverEventHandler OnDragOver;

		event IMapBoxEvents_OnBeginDragEventHandler OnBeginDrag;

		event IMapBoxEvents_OnKeyPreviewEventHandler OnKeyPreview;

		event IMapBoxEvents_OnTerritoryClickEventHandler OnTerritoryClick;
	}
}
