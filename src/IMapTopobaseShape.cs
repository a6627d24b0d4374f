/*
 * Declares COM interfaces through which managed code binds to objects implemented in an unmanaged
 * component; none of the members has a managed body. A shapes collection yields shapes. Each shape
 * exposes a variant attribute lookup, its owning layer, editable text fields, several point
 * offsets and a collection of primitives. Each primitive reports its owning shape, and a caller
 * reaches its geometry by casting it to a specialized interface, which runs QueryInterface and
 * throws InvalidCastException if the object lacks that interface. The remaining interfaces refresh
 * a visual, render or persist a view, and set color or fill properties.
 */
namespace Dorlalix.P5.Interop.Map
{
	using System;
	using System.IO;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using Dorlalix.P5.Interop.Drawing;


	/// <summary>
	/// Dual and dispatchable, so clients may call through the vtable or late-bound through
	/// IDispatch using the DispIds. For vtable calls the runtime maps members by declaration order,
	/// so reordering, inserting or removing members here shifts every later slot.
	/// </summary>
	[Guid("ace45c03-23ed-4036-9ff0-064d455efe48"), ComImport]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IMapTopobaseShape
	{
		/// <summary>
		/// The return is marshaled as a VARIANT, so the object may hold any variant type the
		/// unmanaged side chooses. IndexerName makes the accessor compile as get_AttributeValue for
		/// callers that cannot use indexers.
		/// </summary>
		[DispId(120), IndexerName("AttributeValue")]
		object this[[In, MarshalAs(UnmanagedType.BStr)] string AttributeName] { [DispId(120), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; }
		/// <summary>
		/// Gives access to the shape's geometry; enumerate it with Count and the default indexer,
		/// then cast each item to a specialized primitive interface.
		/// </summary>
		[DispId(130)]
		IMapTopobasePrimitives Primitives { [DispId(130), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
		[DispId(140)]
		IMapLayer Owner { [DispId(140), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
		/// <summary>
		/// Settable as well as readable, so managed code can change the identifier the unmanaged
		/// object stores.
		/// </summary>
		[DispId(150)]
		int Id { [DispId(150), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(150), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
		[DispId(160)]
		string Name { [DispId(160), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(160), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
		[DispId(170)]
		string Description { [DispId(170), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(170), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
		[DispId(175)]
		string Text { [DispId(175), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(175), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
		/// <summary>
		/// Exposes a raw native pointer as IntPtr; the runtime performs no lifetime management for
		/// it. FRestricted hides it from type-library browsers and late-bound scripting clients.
		/// </summary>
		[DispId(180)]
		IntPtr InternalObject { [DispId(180), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall)] get; [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(180), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
		/// <summary>
		/// GxPointF is marshaled as an interface pointer, so both the getter and the setter pass
		/// object references rather than plain coordinate structs.
		/// </summary>
		[DispId(185)]
		GxPointF OriginOffset { [DispId(185), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [DispId(185), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
		[DispId(190)]
		GxPointF TextOriginOffset { [DispId(190), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [DispId(190), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
		[DispId(195)]
		GxPointF BarOriginOffset { [DispId(195), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [DispId(195), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
		[DispId(200)]
		GxPointF PieOriginOffset { [DispId(200), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [DispId(200), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
		[DispId(205)]
		GxPointF ImageOriginOffset { [DispId(205), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [DispId(205), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
	}

	/// <summary>
	/// DispId 0 makes the indexer the default member, so late-bound callers can index the
	/// collection directly.
	/// </summary>
	[ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("ace45c04-23ed-4036-9ff0-064d455efe48")]
	public interface IMapTopobasePrimitives
	{
		[DispId(0)]
		IMapTopobasePrimitive this[[In] int Index] { [DispId(0), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
		[DispId(100)]
		int Count { [DispId(100), MethodImpl(MethodImplOptions.InternalCall)] get; }
	}

	/// <summary>
	/// Base interface shared by all primitive kinds; Owner uses DispId 100 here and in every
	/// derived interface, so late-bound calls to Owner reach the same member whatever the
	/// primitive's kind.
	/// </summary>
	[ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("ace45c05-23ed-4036-9ff0-064d455efe48")]
	public interface IMapTopobasePrimitive
	{
		[DispId(100)]
		IMapTopobaseShape Owner { [DispId(100), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
	}

	/// <summary>
	/// COM interop does not lay out base interface members in a derived interface's vtable, so each
	/// derived interface redeclares Owner with new to keep it in the first slot. Deleting any of
	/// these redeclarations would shift Rect and every later member.
	/// </summary>
	[ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("ace45c06-23ed-4036-9ff0-064d455efe48")]
	public interface IMapTopobaseRect : IMapTopobasePrimitive
	{
		/// <summary>
		/// Redeclaration of the base Owner, kept first so the vtable slot matches the unmanaged
		/// layout.
		/// </summary>
		[DispId(100)]
		new IMapTopobaseShape Owner { [DispId(100), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
		/// <summary>
		/// Rect uses DispId 200, the same as the oval's bounding Rect, so late-bound code can read
		/// bounds from either kind by name.
		/// </summary>
		[DispId(200)]
		GxRectF Rect { [DispId(200), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
	}

	[Guid("ace45c07-23ed-4036-9ff0-064d455efe48"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), ComImport]
	public interface IMapTopobaseOval : IMapTopobasePrimitive
	{
		[DispId(100)]
		new IMapTopobaseShape Owner { [DispId(100), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
		[DispId(200)]
		GxRectF Rect { [DispId(200), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
	}

	[Guid("ace45c08-23ed-4036-9ff0-064d455efe48"), ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IMapTopobasePoint : IMapTopobasePrimitive
	{
		[DispId(100)]
		new IMapTopobaseShape Owner { [DispId(100), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
		[DispId(200)]
		GxPointF Origin { [DispId(200), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
		/// <summary>
		/// Returned as a double alongside the Origin interface; together they describe the point
		/// primitive.
		/// </summary>
		[DispId(210)]
		double Radius { [DispId(210), MethodImpl(MethodImplOptions.InternalCall)] get; }
	}

	[Guid("ace45c09-23ed-4036-9ff0-064d455efe48"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), ComImport]
	public interface IMapTopobaseLine : IMapTopobasePrimitive
	{
		[DispId(100)]
		new IMapTopobaseShape Owner { [DispId(100), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
		/// <summary>
		/// Pair PointCount with the Point indexer below to walk the line's vertices.
		/// </summary>
		[DispId(200)]
		int PointCount { [DispId(200), MethodImpl(MethodImplOptions.InternalCall)] get; }
		/// <summary>
		/// Named Point through IndexerName, so non-C# callers see get_Point; DispId 210 matches the
		/// polygon's Vertex indexer.
		/// </summary>
		[DispId(210), IndexerName("Point")]
		GxPointF this[[In] int Index] { [DispId(210), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
		[DispId(220)]
		double Weight { [DispId(220), MethodImpl(MethodImplOptions.InternalCall)] get; }
	}

	/// <summary>
	/// Declares only the redeclared Owner, so a group exposes nothing beyond what the base
	/// interface already provides.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("ace45c0b-23ed-4036-9ff0-064d455efe48"), ComImport]
	public interface IMapTopobaseGroup : IMapTopobasePrimitive
	{
		[DispId(100)]
		new IMapTopobaseShape Owner { [DispId(100), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
	}

	[Guid("ace45c0a-23ed-4036-9ff0-064d455efe48"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), ComImport]
	public interface IMapTopobasePolygon : IMapTopobasePrimitive
	{
		[DispId(100)]
		new IMapTopobaseShape Owner { [DispId(100), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
		/// <summary>
		/// Pair VertexCount with the Vertex indexer below to enumerate the polygon outline.
		/// </summary>
		[DispId(200)]
		int VertexCount { [DispId(200), MethodImpl(MethodImplOptions.InternalCall)] get; }
		[DispId(210), IndexerName("Vertex")]
		GxPointF this[[In] int Index] { [DispId(210), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
	}

	/// <summary>
	/// Top-level collection of shapes; DispId 0 again marks the indexer as the default member for
	/// late-bound access.
	/// </summary>
	[Guid("ace45c02-23ed-4036-9ff0-064d455efe48"), ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IMapTopobaseShapes
	{
		[DispId(0)]
		IMapTopobaseShape this[[In] int Index] { [DispId(0), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
		[DispId(100)]
		int Count { [DispId(100), MethodImpl(MethodImplOptions.InternalCall)] get; }
	}

	/// <summary>
	/// Four methods with no parameters or results; any effect they have lives entirely in the
	/// unmanaged object.
	/// </summary>
	[Guid("ace45c11-23ed-4036-9ff0-064d455efe48"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), ComImport]
	public interface IMapVisual
	{
		[DispId(130), MethodImpl(MethodImplOptions.InternalCall)]
		void ResetCache();
		[DispId(140), MethodImpl(MethodImplOptions.InternalCall)]
		void RefreshData();
		[DispId(160), MethodImpl(MethodImplOptions.InternalCall)]
		void BeginUpdate();
		[DispId(170), MethodImpl(MethodImplOptions.InternalCall)]
		void EndUpdate();
	}

	[ComImport, Guid("ace45c1c-23ed-4036-9ff0-064d455efe48"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IMapView
	{
		/// <summary>
		/// Rendering entry point that receives a Metafile flag plus Width and Height, and returns
		/// the picture as a GxImage interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(130)]
		[return: MarshalAs(UnmanagedType.Interface)]
		GxImage GetImage([In] bool Metafile, [In] int Width, [In] int Height);
		[DispId(220), MethodImpl(MethodImplOptions.InternalCall)]
		void Refresh();
		/// <summary>
		/// Restricted from scripting clients. The managed Stream passes through the custom
		/// marshaler type named in the attribute, which the runtime resolves by its
		/// assembly-qualified name when the call is marshaled, so that assembly must be loadable at
		/// call time.
		/// </summary>
		[TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall), DispId(230)]
		void LoadFromStream([In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="Dorlalix.P5.Interop.Marshalers.ForeIStreamMarshaler, Dorlalix.P5.Interop.Marshalers, Version=5.23.10135.149, Culture=neutral, PublicKeyToken=4d4e6beada9c75bf")] Stream Stream);
		/// <summary>
		/// Uses the same custom marshaler as LoadFromStream, so the same assembly requirement
		/// applies when saving.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(240), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void SaveToStream([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="Dorlalix.P5.Interop.Marshalers.ForeIStreamMarshaler, Dorlalix.P5.Interop.Marshalers, Version=5.23.10135.149, Culture=neutral, PublicKeyToken=4d4e6beada9c75bf"), In] Stream Stream);
		/// <summary>
		/// Takes a shape interface, so the argument must come from these COM objects rather than a
		/// managed implementation.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(260)]
		void ScrollIntoView([MarshalAs(UnmanagedType.Interface), In] IMapTopobaseShape Shape);
	}

	/// <summary>
	/// Declaration order here differs from DispId order. The vtable follows declaration order and
	/// late binding follows DispIds, so both must stay matched to the unmanaged type independently.
	/// </summary>
	[Guid("ace45c2e-23ed-4036-9ff0-064d455efe48"), ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IMapVisualColorProperty
	{
		[DispId(140)]
		IMapColorCollection Values { [DispId(140), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [DispId(140), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
		[DispId(110)]
		bool Dependent { [DispId(110), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(110), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
		/// <summary>
		/// DxMapColorScale is marshaled as an interface reference in both directions.
		/// </summary>
		[DispId(120)]
		DxMapColorScale Scale { [DispId(120), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [DispId(120), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
		/// <summary>
		/// Typed as object and marshaled as bare IUnknown, so any COM object can be assigned and no
		/// specific interface is checked on the managed side.
		/// </summary>
		[DispId(130)]
		object DataAdapter { [DispId(130), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IUnknown)] get; [DispId(130), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.IUnknown)] set; }
		/// <summary>
		/// The single color value, exchanged as a GxColor interface reference.
		/// </summary>
		[DispId(100)]
		GxColor Value { [DispId(100), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [DispId(100), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
	}

	[Guid("ace45c2f-23ed-4036-9ff0-064d455efe48"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), ComImport]
	public interface IMapVisualFillProperty
	{
		[DispId(120)]
		DxMapFillScale Scale { [DispId(120), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [DispId(120), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
		[DispId(130)]
		object DataAdapter { [DispId(130), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IUnknown)] get; [DispId(130), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.IUnknown)] set; }
		[DispId(110)]
		bool Dependent { [DispId(110), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(110)] [param: In] set; }
		/// <summary>
		/// ComAliasName records the type-library alias for the hatch-style enum; at runtime the
		/// value still crosses as the underlying enum.
		/// </summary>
		[DispId(100), ComAliasName("Dorlalix.P5.Interop.Drawing.GxHatchStyle")]
		GxHatchStyle Value { [DispId(100), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("Dorlalix.P5.Interop.Drawing.GxHatchStyle")] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(100)] [param: In, ComAliasName("Dorlalix.P5.Interop.Drawing.GxHatchStyle")] set; }
	}
}
