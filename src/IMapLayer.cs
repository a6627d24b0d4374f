/*
 * Exposes a native map layer to managed code as a COM dual interface. Owner returns another
 * IMapLayer and ChildLayers returns an IMapLayers collection, so layers link to a parent and to
 * children. Shapes, attribute names, visuals and arrows are get-only and return their own COM
 * collection interfaces. Identity, text, visibility, font and two adapter objects are read-write
 * settings. Each getter and setter is an InternalCall stub, so each property access is a separate
 * call into the COM object rather than a read of managed state.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Dorlalix.P5.Interop.Drawing;

namespace Dorlalix.P5.Interop.Map
{
	[Guid("ACE45C0E-23ED-4036-9FF0-064D455EFE48")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IMapLayer
	{
		/// <summary>
		/// Code that walks the layer hierarchy uses Owner to go up and ChildLayers, with
		/// IMapLayers' count and indexer, to go down.
		/// </summary>
		[DispId(100)]
		IMapLayer Owner
		{
			[DispId(100)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(110)]
		IMapLayers ChildLayers
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(110)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// Shapes and AttributeNames have no setter, so changes go through the returned collection
		/// interfaces rather than by assigning a new collection.
		/// </summary>
		[DispId(120)]
		IMapTopobaseShapes Shapes
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[DispId(120)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
		}

		[DispId(125)]
		IMapTopobaseAttributeNames AttributeNames
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[DispId(125)]
			get;
		}

		/// <summary>
		/// Id and Name are both settable, and IMapLayers offers lookup by an int id and by a BSTR
		/// name.
		/// </summary>
		[DispId(130)]
		int Id
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(130)]
			get;
			[DispId(130)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			set;
		}

		/// <summary>
		/// Name is a BSTR in both directions: the runtime copies the returned BSTR into a managed
		/// string and frees it, and it allocates a BSTR for the value passed to the setter.
		/// </summary>
		[DispId(140)]
		string Name
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(140)]
			get;
			[DispId(140)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(150)]
		string Description
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(150)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(150)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// With no MarshalAs, a bool on a COM interface member is marshaled as VARIANT_BOOL, where
		/// true is -1 and false is 0; Visible below works the same way.
		/// </summary>
		[DispId(155)]
		bool TextVisible
		{
			[DispId(155)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(155)]
			[param: In]
			set;
		}

		[DispId(160)]
		bool Visible
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(160)]
			get;
			[DispId(160)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			set;
		}

		/// <summary>
		/// Typed as object and marshaled as IUnknown, so any COM object or null can be assigned;
		/// the interface itself does not restrict which kinds the native layer accepts.
		/// </summary>
		[DispId(165)]
		object TextDataAdapter
		{
			[DispId(165)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.IUnknown)]
			get;
			[DispId(165)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			[param: MarshalAs(UnmanagedType.IUnknown)]
			set;
		}

		[DispId(170)]
		IMapLayerVisuals Visuals
		{
			[DispId(170)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// A raw pointer-sized value hidden from macro-language clients; the runtime does no
		/// reference counting or type checking on an IntPtr, so its meaning and lifetime depend
		/// entirely on the native object.
		/// </summary>
		[DispId(180)]
		IntPtr InternalObject
		{
			[DispId(180)]
			[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[DispId(180)]
			[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			set;
		}

		[DispId(190)]
		IMapLayerArrows Arrows
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[DispId(190)]
			get;
		}

		/// <summary>
		/// Font and FontColor cross as interface pointers to COM objects rather than as marshaled
		/// value structures.
		/// </summary>
		[DispId(200)]
		GxFont Font
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[DispId(200)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[DispId(200)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		[DispId(210)]
		GxColor FontColor
		{
			[DispId(210)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[DispId(210)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		/// <summary>
		/// Marshaled the same way as TextDataAdapter, as a bare IUnknown that accepts any COM
		/// object or null.
		/// </summary>
		[DispId(215)]
		object TerritoryInfoAdapter
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(215)]
			[return: MarshalAs(UnmanagedType.IUnknown)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(215)]
			[param: In]
			[param: MarshalAs(UnmanagedType.IUnknown)]
			set;
		}
	}
}
