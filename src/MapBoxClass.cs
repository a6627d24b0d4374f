/*
 * Declares runtime-callable wrappers for the COM classes of a map component, and the enums its
 * type library exports. Each class is marked ComImport, so creating one with new asks COM for the
 * object with that class's Guid. The extern members are marked InternalCall and have no managed
 * body: the runtime forwards each call to the COM object through the interfaces the class lists,
 * using the attached DispId and marshaling attributes. MapBoxClass is a control with lifecycle,
 * window and drag-drop methods plus events; MapExporterClass writes output to a file or stream;
 * MapBoxTerritoryEventArgsClass is created from a territory id.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

using ComTypes = System.Runtime.InteropServices.ComTypes;

using Dorlalix.P5.Interop.Marshalers;
using Dorlalix.P5.Interop.ForeSystem;
using Dorlalix.P5.Interop.MsXml2;
using Dorlalix.P5.Interop.Drawing;
using Dorlalix.P5.Interop.Forms;
using Dorlalix.P5.Interop.Fore;

namespace Dorlalix.P5.Interop.Map
{
	/// <summary>
	/// Wrapper for the map control coclass. ClassInterfaceType.None means no class interface is
	/// generated, so callers reach members through IMapBox, MapBox or the event interface.
	/// ComSourceInterfaces names IMapBoxEvents as the outgoing interface whose callbacks back the
	/// events declared at the end of the class.
	/// </summary>
	[ComImport]
	[Guid("ACE450C0-23ED-4036-9FF0-064D455EFE48")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces(typeof(IMapBoxEvents))]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class MapBoxClass : IMapBox, MapBox, IMapBoxEvents_Event
	{
		/// <summary>
		/// Save and Load pass an MSXML element across as a COM interface pointer. FRestricted marks
		/// the member in the type library as not meant for macro-language callers; it does not stop
		/// calls from C#.
		/// </summary>
		[DispId(105)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Save([In][MarshalAs(UnmanagedType.Interface)] IXMLDOMElement XMLEl);

		[DispId(106)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Load([In][MarshalAs(UnmanagedType.Interface)] IXMLDOMElement XMLEl);

		[DispId(107)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void AddChild([In][MarshalAs(UnmanagedType.Interface)] IComponent Child);

		[DispId(108)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void RemoveChild([In][MarshalAs(UnmanagedType.Interface)] IComponent Child);

		[DispId(110)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void BindComponents([In][MarshalAs(UnmanagedType.Interface)] IForeObject ForeObject);

		/// <summary>
		/// The returned BSTR is converted to a managed string by the marshaler, which also releases
		/// the native string. EventDispId is the dispatch id of an event, the same kind of number
		/// given in DispId attributes.
		/// </summary>
		[DispId(111)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern string GetEvent([In] int EventDispId);

		/// <summary>
		/// Takes the same kind of event dispatch id as GetEvent, plus a name and a value, both
		/// marshaled as BSTRs.
		/// </summary>
		[DispId(152)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void SetEvent([In] int EventDispId, [In][MarshalAs(UnmanagedType.BStr)] string EventName, [In][MarshalAs(UnmanagedType.BStr)] string EventValue);

		[DispId(113)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void ResolveNames([In][MarshalAs(UnmanagedType.Interface)] IComponent SuperParent);

		[DispId(114)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern IComponent ResolveName([In][MarshalAs(UnmanagedType.BStr)] string Name);

		[DispId(116)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void AfterLoad();

		[DispId(118)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void FreeConnectionPoint([In] bool DoFreeComponent);

		[DispId(151)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void BeforeLoad();

		[DispId(153)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void SetParent([In][MarshalAs(UnmanagedType.Interface)] IControl Parent);

		[DispId(154)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void SaveChildList();

		[DispId(155)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void AfterCreateForm();

		[DispId(156)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern bool CheckEventAvailable([In] int EventDispId);

		/// <summary>
		/// Both arguments are In and Out by ref, so the COM side reads the caller's current values
		/// and may overwrite them before returning.
		/// </summary>
		[DispId(158)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void TestDefault([In][Out] ref bool Default, [In][Out] ref bool Cancel);

		[DispId(159)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void LockChildsUpdate();

		[DispId(160)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void UnlockChildsUpdate();

		[DispId(161)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void OnBeforeFree();

		[DispId(222)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void BringToFront();

		[DispId(223)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SendToBack();

		/// <summary>
		/// Both conversions take integer coordinates and return a new IPoint interface pointer
		/// rather than a managed struct.
		/// </summary>
		[DispId(224)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IPoint ClientToScreen([In] int X, [In] int Y);

		[DispId(225)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IPoint ScreenToClient([In] int X, [In] int Y);

		/// <summary>
		/// wParam and lParam are declared as C# long, so they cross as 64-bit values, and the int
		/// result comes back from the COM side unchanged. FHidden also keeps the member out of
		/// object browsers.
		/// </summary>
		[DispId(226)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
		public virtual extern int SendWindowMessage([In] int Message, [In] long wParam, [In] long lParam);

		[DispId(227)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
		public virtual extern void PostWindowMessage([In] int Message, [In] long wParam, [In] long lParam);

		[DispId(228)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
		public virtual extern void InternalPreRecreateWindow();

		[DispId(229)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
		public virtual extern void InternalPostRecreateWindow();

		[DispId(230)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
		public virtual extern bool WantProcessMouseMessage([In] int X, [In] int Y);

		/// <summary>
		/// Data is marshaled as a VARIANT (UnmanagedType.Struct on object). The defaults let
		/// callers omit the last two arguments: Immediate then becomes false and Format becomes
		/// default(DragDropFormat), the enum value 0. ComAliasName keeps the type library's alias
		/// names for both enum types.
		/// </summary>
		[DispId(234)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DoDragDrop(
			[In][MarshalAs(UnmanagedType.Struct)] object Data,
			[In][ComAliasName("Dorlalix.P5.Interop.Forms.DragDropEffects")] DragDropEffects AllowedEffects,
			[In] bool Immediate = false,
			[In][ComAliasName("Dorlalix.P5.Interop.Forms.DragDropFormat")] DragDropFormat Format = default(DragDropFormat));

		[DispId(250)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetFocus();

		[DispId(251)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void LockAlign([In] bool Value);

		/// <summary>
		/// Returns tagRECT by value, so the caller gets its own copy of the rectangle.
		/// </summary>
		[DispId(253)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern tagRECT GetRect();

		/// <summary>
		/// pMsg is a raw pointer passed as IntPtr, so the caller must keep the memory it points to
		/// valid for the duration of the call.
		/// </summary>
		[DispId(255)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern bool PreTranslateMessage([In] IntPtr pMsg);

		[DispId(258)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern GxImage GetImage();

		/// <summary>
		/// Handle and DC are native handles passed as IntPtr. Left, Top, Right and Bottom give the
		/// rectangle as four ints, in the same order as the fields of a RECT.
		/// </summary>
		[DispId(259)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void PaintControl([In] IntPtr Handle, [In] IntPtr DC, [In] int Left, [In] int Top, [In] int Right, [In] int Bottom);

		[DispId(261)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern bool NetPreTranslateMessage([In] IntPtr pMsg);

		[DispId(262)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void NetSubclassWindow([In] IntPtr hWnd);

		[DispId(264)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
		public virtual extern int OnWndMessage([In] IntPtr hWnd, [In] int Message, [In] long wParam, [In] long lParam);

		/// <summary>
		/// SpecialName together with the get_ prefix marks this as the getter of a property that
		/// takes an argument. C# cannot declare such a property by name, so it appears as an
		/// ordinary method that is called with the window handle.
		/// </summary>
		[DispId(266)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IControl get_ControlByHandle([In] IntPtr Handle);

		/// <summary>
		/// Uses the same pattern as get_ControlByHandle: a parameterized property getter that takes
		/// the window handle, the message and both message parameters, and returns a bool.
		/// </summary>
		[DispId(268)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern bool get_PreTranslateAccel([In] IntPtr hWnd, [In] int Message, [In] long wParam, [In] long lParam);

		/// <summary>
		/// Each event's add and remove accessors are InternalCall. Subscribing a handler therefore
		/// makes the runtime connect it to the object's IMapBoxEvents source, and the handler runs
		/// when the COM object raises the matching callback.
		/// </summary>
		[method: MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern event IMapBoxEvents_OnEnterEventHandler OnEnter;

		[method: MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern event IMapBoxEvents_OnExitEventHandler OnExit;

		[method: MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern event IMapBoxEvents_OnKeyDownEventHandler OnKeyDown;

		[method: MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern event IMapBoxEvents_OnKeyPressEventHandler OnKeyPress;

		[method: MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern event IMapBoxEvents_OnKeyUpEventHandler OnKeyUp;

		[method: MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern event IMapBoxEvents_OnMouseWheelEventHandler OnMouseWheel;

		[method: MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern event IMapBoxEvents_OnClickEventHandler OnClick;

		[method: MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern event IMapBoxEvents_OnDblClickEventHandler OnDblClick;

		[method: MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern event IMapBoxEvents_OnMouseDownEventHandler OnMouseDown;

		[method: MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern event IMapBoxEvents_OnMouseUpEventHandler OnMouseUp;

		[method: MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern event IMapBoxEvents_OnMouseMoveEventHandler OnMouseMove;

		[method: MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern event IMapBoxEvents_OnDragDropEventHandler OnDragDrop;

		[method: MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern event IMapBoxEvents_OnDragEnterEventHandler OnDragEnter;

		[method: MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern event IMapBoxEvents_OnDragLeaveEventHandler OnDragLeave;

		[method: MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern event IMapBoxEvents_OnDragOverEventHandler OnDragOver;

		[method: MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern event IMapBoxEvents_OnBeginDragEventHandler OnBeginDrag;

		[method: MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern event IMapBoxEvents_OnKeyPreviewEventHandler OnKeyPreview;

		[method: MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern event IMapBoxEvents_OnTerritoryClickEventHandler OnTerritoryClick;
	}

	/// <summary>
	/// Wrapper for the exporter coclass, which implements IMapExporter, MapExporter and the shared
	/// IExporter. Its public members can be called on the class directly, while the IExporter
	/// members below are explicit and can only be reached through an IExporter reference.
	/// </summary>
	[ComImport]
	[Guid("ACE456E7-23ED-4036-9FF0-064D455EFE48")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class MapExporterClass : IMapExporter, MapExporter, IExporter
	{
		[DispId(30)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ExportToFile([In][MarshalAs(UnmanagedType.BStr)] string FileName, [In][MarshalAs(UnmanagedType.BStr)] string FormatTag);

		/// <summary>
		/// The custom marshaler named in the type string converts the managed Stream into a native
		/// stream interface for the call. FormatTag selects the output format as a string, as it
		/// does in ExportToFile.
		/// </summary>
		[DispId(40)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void ExportToStream([In][MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dorlalix.P5.Interop.Marshalers.ForeIStreamMarshaler, Dorlalix.P5.Interop.Marshalers, Version=5.23.10135.149, Culture=neutral, PublicKeyToken=4d4e6beada9c75bf")] System.IO.Stream Stream, [In][MarshalAs(UnmanagedType.BStr)] string FormatTag);

		[DispId(150)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern GxBitmap GetBitmap();

		/// <summary>
		/// Formats and DefaultFormat are read-only and both return interface pointers.
		/// </summary>
		extern IExportFormatList IExporter.Formats
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern ExportFormat IExporter.DefaultFormat
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// A second ExportToFile with the same signature, bound to IExporter. A call made through
		/// an IExporter reference lands here rather than on the public virtual method above.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IExporter.ExportToFile([In][MarshalAs(UnmanagedType.BStr)] string FileName, [In][MarshalAs(UnmanagedType.BStr)] string FormatTag);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		extern void IExporter.ExportToStream([In][MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dorlalix.P5.Interop.Marshalers.ForeIStreamMarshaler, Dorlalix.P5.Interop.Marshalers, Version=5.23.10135.149, Culture=neutral, PublicKeyToken=4d4e6beada9c75bf")] System.IO.Stream Stream, [In][MarshalAs(UnmanagedType.BStr)] string FormatTag);

		/// <summary>
		/// Encoding reads and writes a CodePage enum. ComAliasName keeps the type library alias on
		/// the property, on the getter result and on the setter parameter.
		/// </summary>
		[ComAliasName("Dorlalix.P5.Interop.ForeSystem.CodePage")]
		extern CodePage IExporter.Encoding
		{
			[return: ComAliasName("Dorlalix.P5.Interop.ForeSystem.CodePage")]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: ComAliasName("Dorlalix.P5.Interop.ForeSystem.CodePage")]
			set;
		}

		/// <summary>
		/// A restricted bool property with both a getter and a setter.
		/// </summary>
		extern bool IExporter.ExportFromWeb
		{
			[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
			[param: In]
			set;
		}

		extern string IExporter.CSSClassName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// WarningCallback takes and returns the callback as a COM interface pointer; assigning
		/// null passes a null pointer.
		/// </summary>
		extern IExporterWarningCallback IExporter.WarningCallback
		{
			[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
	}

	/// <summary>
	/// Wrapper for a creatable object that holds the arguments of a territory event; the class
	/// itself exposes only Create.
	/// </summary>
	[Guid("ACE456E8-23ED-4036-9FF0-064D455EFE48")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class MapBoxTerritoryEventArgsClass : IMapBoxTerritoryEventArgs, MapBoxTerritoryEventArgs
	{
		/// <summary>
		/// DispId -6 is the reserved Automation id for a constructor, so Create serves as the
		/// object's initializer and takes the territory id as an int.
		/// </summary>
		[DispId(-6)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Create([In] int TerritoryId);
	}

	/// <summary>
	/// Members without explicit numbers start at 0 and count up by 1, so msviExact is 0, msviLess
	/// is 1 and msviGreater is 2. The Guid ties the enum to its entry in the type library.
	/// </summary>
	[Guid("ACE45CC0-23ED-4036-9FF0-064D455EFE48")]
	public enum MapScaleSettingImpact : int
	{
		msviExact,
		msviLess,
		msviGreater,
	}

	/// <summary>
	/// Five marker shapes, numbered 0 to 4, from mlmtRectangle = 0 to mlmtCircle = 4.
	/// </summary>
	[Guid("ACE45CC1-23ED-4036-9FF0-064D455EFE48")]
	public enum MapLegendMarkerType : int
	{
		mlmtRectangle,
		mlmtRhombus,
		mlmtTriangleUp,
		mlmtTriangleDown,
		mlmtCircle
	}

	/// <summary>
	/// Eight modes, numbered from mvwmNothing = 0 to mvwmObjectDrag = 7; mvwmZoomShape, for
	/// example, is 6.
	/// </summary>
	[Guid("ACE45CC2-23ED-4036-9FF0-064D455EFE48")]
	public enum MapViewWndMode : int
	{
		mvwmNothing,
		mvwmDrag,
		mvwmZoomIn,
		mvwmZoomOut,
		mvwmSelection,
		mvwmHilite,
		mvwmZoomShape,
		mvwmObjectDrag
	}

	/// <summary>
	/// Numbering starts at 1, so mvsmBorder is 2 and mvsmFillAndArrow is 3. The enum's default
	/// value, 0, matches none of the names.
	/// </summary>
	[Guid("ACE45CC3-23ED-4036-9FF0-064D455EFE48")]
	public enum MapViewSelectionMode : int
	{
		mvsmFill = 1,
		mvsmBorder,
		mvsmFillAndArrow
	}

	/// <summary>
	/// mtistNothing is 0, mtistCode is 1 and mtistName is 2.
	/// </summary>
	[Guid("ACE45CC4-23ED-4036-9FF0-064D455EFE48")]
	public enum MapTerritoryInfoSortType : int
	{
		mtistNothing,
		mtistCode,
		mtistName
	}

	/// <summary>
	/// Four visual types numbered 0 to 3: mvtArea is 0, mvtBar 1, mvtPie 2 and mvtImage 3.
	/// </summary>
	[Guid("ACE45CC5-23ED-4036-9FF0-064D455EFE48")]
	public enum MapVisualType : int
	{
		mvtArea,
		mvtBar,
		mvtPie,
		mvtImage
	}
}
