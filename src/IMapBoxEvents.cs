/*
 * Declares the COM contract for a map control: a dispatch event interface whose methods the native
 * control calls by dispatch id, one managed delegate per event with matching parameters, an
 * event-args interface for territory clicks, and a collection interface for map colors. The
 * interfaces hold no managed code. Every member marked InternalCall is carried out by the runtime
 * through COM on the native object the interface was imported from. The event interface extends
 * IControlEvents, so the territory click event sits beside the usual focus, key, mouse and drag
 * events.
 */
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Dorlalix.P5.Interop.Drawing;
using Dorlalix.P5.Interop.Forms;

namespace Dorlalix.P5.Interop.Map
{
	/// <summary>
	/// The GUID must match the interface id that the native type library publishes, because
	/// dispatch clients locate this event interface by it. FDispatchable means calls arrive through
	/// IDispatch. DefaultMember names OnEnter because that method holds dispatch id 0.
	/// </summary>
	[Guid("ACE4503E-23ED-4036-9FF0-064D455EFE48")]
	[ComImport]
	[DefaultMember("OnEnter")]
	[TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	public interface IMapBoxEvents : IControlEvents
	{
		/// <summary>
		/// Each DispId below is the number the native control passes when it raises that event.
		/// Dispatch ignores method names, so renumbering or swapping two ids would deliver an event
		/// to the wrong method. Sender arrives as a late-bound IDispatch object and Args as a typed
		/// interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0)]
		void OnEnter([In][MarshalAs(UnmanagedType.IDispatch)] object Sender, [In][MarshalAs(UnmanagedType.Interface)] EventArgs Args);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		void OnExit([In][MarshalAs(UnmanagedType.IDispatch)] object Sender, [In][MarshalAs(UnmanagedType.Interface)] EventArgs Args);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		void OnKeyDown([In][MarshalAs(UnmanagedType.IDispatch)] object Sender, [In][MarshalAs(UnmanagedType.Interface)] KeyEventArgs Args);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		void OnKeyPress([In][MarshalAs(UnmanagedType.IDispatch)] object Sender, [In][MarshalAs(UnmanagedType.Interface)] KeyPressEventArgs Args);

		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnKeyUp([In][MarshalAs(UnmanagedType.IDispatch)] object Sender, [In][MarshalAs(UnmanagedType.Interface)] KeyEventArgs Args);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		void OnMouseWheel([In][MarshalAs(UnmanagedType.IDispatch)] object Sender, [In][MarshalAs(UnmanagedType.Interface)] MouseWheelEventArgs Args);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(6)]
		void OnClick([In][MarshalAs(UnmanagedType.IDispatch)] object Sender, [In][MarshalAs(UnmanagedType.Interface)] MouseEventArgs Args);

        /// <summary>
        /// Click and double click carry MouseEventArgs, while press and release below carry
        /// MouseClickEventArgs; keep these argument types apart when adding or editing handlers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(7)]
		void OnDblClick([In][MarshalAs(UnmanagedType.IDispatch)] object Sender, [In][MarshalAs(UnmanagedType.Interface)] MouseEventArgs Args);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(8)]
		void OnMouseDown([In][MarshalAs(UnmanagedType.IDispatch)] object Sender, [In][MarshalAs(UnmanagedType.Interface)] MouseClickEventArgs Args);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(9)]
		void OnMouseUp([In][MarshalAs(UnmanagedType.IDispatch)] object Sender, [In][MarshalAs(UnmanagedType.Interface)] MouseClickEventArgs Args);

        [MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(10)]
		void OnMouseMove([In][MarshalAs(UnmanagedType.IDispatch)] object Sender, [In][MarshalAs(UnmanagedType.Interface)] MouseEventArgs Args);

		/// <summary>
		/// The drag events take DragEventArgs, except leave, which takes only EventArgs.
		/// </summary>
		[DispId(11)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnDragDrop([In][MarshalAs(UnmanagedType.IDispatch)] object Sender, [In][MarshalAs(UnmanagedType.Interface)] DragEventArgs Args);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(12)]
		void OnDragEnter([In][MarshalAs(UnmanagedType.IDispatch)] object Sender, [In][MarshalAs(UnmanagedType.Interface)] DragEventArgs Args);

		[DispId(13)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnDragLeave([In][MarshalAs(UnmanagedType.IDispatch)] object Sender, [In][MarshalAs(UnmanagedType.Interface)] EventArgs Args);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(14)]
		void OnDragOver([In][MarshalAs(UnmanagedType.IDispatch)] object Sender, [In][MarshalAs(UnmanagedType.Interface)] DragEventArgs Args);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(17)]
		void OnBeginDrag([In][MarshalAs(UnmanagedType.IDispatch)] object Sender, [In][MarshalAs(UnmanagedType.Interface)] BeginDragEventArgs Args);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(18)]
		void OnKeyPreview([In][MarshalAs(UnmanagedType.IDispatch)] object Sender, [In][MarshalAs(UnmanagedType.Interface)] KeyPreviewEventArgs Args);

		/// <summary>
		/// The territory click uses id 100, set well apart from the 0 to 18 range used by the other
		/// events in this interface.
		/// </summary>
		[DispId(100)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnTerritoryClick([In][MarshalAs(UnmanagedType.IDispatch)] object Sender, [In][MarshalAs(UnmanagedType.Interface)] MapBoxTerritoryEventArgs Args);
	}

	/// <summary>
	/// Each delegate mirrors exactly one method of IMapBoxEvents, with the same parameter types and
	/// marshaling, so that one handler can be attached per event. ComVisible(false) keeps these
	/// delegates out of any exported type library.
	/// </summary>
	[ComVisible(false)]
	public delegate void IMapBoxEvents_OnBeginDragEventHandler([In][MarshalAs(UnmanagedType.IDispatch)] object Sender, [In][MarshalAs(UnmanagedType.Interface)] BeginDragEventArgs Args);

	[ComVisible(false)]
	public delegate void IMapBoxEvents_OnClickEventHandler([In][MarshalAs(UnmanagedType.IDispatch)] object Sender, [In][MarshalAs(UnmanagedType.Interface)] MouseEventArgs Args);

	[ComVisible(false)]
	public delegate void IMapBoxEvents_OnDblClickEventHandler([In][MarshalAs(UnmanagedType.IDispatch)] object Sender, [In][MarshalAs(UnmanagedType.Interface)] MouseEventArgs Args);

	[ComVisible(false)]
	public delegate void IMapBoxEvents_OnDragDropEventHandler([In][MarshalAs(UnmanagedType.IDispatch)] object Sender, [In][MarshalAs(UnmanagedType.Interface)] DragEventArgs Args);

	[ComVisible(false)]
	public delegate void IMapBoxEvents_OnDragEnterEventHandler([In][MarshalAs(UnmanagedType.IDispatch)] object Sender, [In][MarshalAs(UnmanagedType.Interface)] DragEventArgs Args);

	[ComVisible(false)]
	public delegate void IMapBoxEvents_OnDragLeaveEventHandler([In][MarshalAs(UnmanagedType.IDispatch)] object Sender, [In][MarshalAs(UnmanagedType.Interface)] EventArgs Args);

	[ComVisible(false)]
	public delegate void IMapBoxEvents_OnDragOverEventHandler([In][MarshalAs(UnmanagedType.IDispatch)] object Sender, [In][MarshalAs(UnmanagedType.Interface)] DragEventArgs Args);

	[ComVisible(false)]
	public delegate void IMapBoxEvents_OnEnterEventHandler([In][MarshalAs(UnmanagedType.IDispatch)] object Sender, [In][MarshalAs(UnmanagedType.Interface)] EventArgs Args);

	[ComVisible(false)]
	public delegate void IMapBoxEvents_OnExitEventHandler([In][MarshalAs(UnmanagedType.IDispatch)] object Sender, [In][MarshalAs(UnmanagedType.Interface)] EventArgs Args);

	[ComVisible(false)]
	public delegate void IMapBoxEvents_OnKeyDownEventHandler([In][MarshalAs(UnmanagedType.IDispatch)] object Sender, [In][MarshalAs(UnmanagedType.Interface)] KeyEventArgs Args);

	[ComVisible(false)]
	public delegate void IMapBoxEvents_OnKeyPressEventHandler([In][MarshalAs(UnmanagedType.IDispatch)] object Sender, [In][MarshalAs(UnmanagedType.Interface)] KeyPressEventArgs Args);

	[ComVisible(false)]
	public delegate void IMapBoxEvents_OnKeyPreviewEventHandler([In][MarshalAs(UnmanagedType.IDispatch)] object Sender, [In][MarshalAs(UnmanagedType.Interface)] KeyPreviewEventArgs Args);

	[ComVisible(false)]
	public delegate void IMapBoxEvents_OnKeyUpEventHandler([In][MarshalAs(UnmanagedType.IDispatch)] object Sender, [In][MarshalAs(UnmanagedType.Interface)] KeyEventArgs Args);

	/// <summary>
	/// Like the interface methods, mouse down and up use MouseClickEventArgs, while move uses
	/// MouseEventArgs.
	/// </summary>
	[ComVisible(false)]
	public delegate void IMapBoxEvents_OnMouseDownEventHandler([In][MarshalAs(UnmanagedType.IDispatch)] object Sender, [In][MarshalAs(UnmanagedType.Interface)] MouseClickEventArgs Args);

	[ComVisible(false)]
	public delegate void IMapBoxEvents_OnMouseMoveEventHandler([In][MarshalAs(UnmanagedType.IDispatch)] object Sender, [In][MarshalAs(UnmanagedType.Interface)] MouseEventArgs Args);

	[ComVisible(false)]
	public delegate void IMapBoxEvents_OnMouseUpEventHandler([In][MarshalAs(UnmanagedType.IDispatch)] object Sender, [In][MarshalAs(UnmanagedType.Interface)] MouseClickEventArgs Args);

	[ComVisible(false)]
	public delegate void IMapBoxEvents_OnMouseWheelEventHandler([In][MarshalAs(UnmanagedType.IDispatch)] object Sender, [In][MarshalAs(UnmanagedType.Interface)] MouseWheelEventArgs Args);

	[ComVisible(false)]
	public delegate void IMapBoxEvents_OnTerritoryClickEventHandler([In][MarshalAs(UnmanagedType.IDispatch)] object Sender, [In][MarshalAs(UnmanagedType.Interface)] MapBoxTerritoryEventArgs Args);

	/// <summary>
	/// Argument interface for territory clicks; it extends IEventArgs and adds only a Create
	/// method.
	/// </summary>
	[Guid("ACE45C20-23ED-4036-9FF0-064D455EFE48")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	public interface IMapBoxTerritoryEventArgs : IEventArgs
	{
		/// <summary>
		/// Create takes a territory id as its only input. Negative dispatch ids are reserved by OLE
		/// Automation for special members, so this id must stay as the native library defines it.
		/// </summary>
		[DispId(-6)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Create([In] int TerritoryId);
	}

	/// <summary>
	/// Dispatch interface over a native list of colors that callers read and write by index.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	[Guid("ACE45C3D-23ED-4036-9FF0-064D455EFE48")]
	public interface IMapColorCollection
	{
		/// <summary>
		/// The getter and setter share dispatch id 100, as property accessors do in dispatch
		/// interfaces. IDispatch tells get and put apart by the invoke kind, not by the id.
		/// </summary>
		[DispId(100)]
		int Count
		{
			[DispId(100)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(100)]
			[param: In]
			set;
		}

		/// <summary>
		/// A raw native-sized value for the underlying collection. nint keeps it pointer-wide in
		/// both 32-bit and 64-bit processes, and FRestricted hides it from scripting clients of the
		/// type library.
		/// </summary>
		[DispId(110)]
		nint InternalCollection
		{
			[DispId(110)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(110)]
			[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
			[param: In]
			set;
		}

		/// <summary>
		/// The default of 1 is compiled into each C# call site that omits Count, so Remove(i) sends
		/// Index = i and Count = 1 to the native method.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(120)]
		void Remove([In] int Index, [In] int Count = 1);

		/// <summary>
		/// Dispatch id 0 makes this indexer the default member, so late-bound callers can index the
		/// collection directly. Elements cross the boundary as GxColor interface references, both
		/// when read and when assigned.
		/// </summary>
		[DispId(0)]
		GxColor this[[In] int Index]
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[DispId(0)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(0)]
			set;
		}
	}
}
