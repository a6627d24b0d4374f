#pragma warning disable CS1591

namespace Dorlalix.P5.Interop.Map
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using Dorlalix.P5.Interop.Drawing;

	/// <summary>
	/// ComImport with this Guid makes the runtime treat the interface as the COM interface of that
	/// ID, and the dual flags allow calls both through the vtable and through IDispatch by DispId.
	/// For vtable calls the slot of each member follows declaration order, not DispId, so
	/// reordering, inserting or removing members shifts every later slot.
	/// </summary>
	[ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("ACE45C40-23ED-4036-9FF0-064D455EFE48")]
	public interface IMapArrow
	{
		/// <summary>
		/// The getter and setter share DispId 100, and IDispatch tells them apart by invoke kind
		/// (property get versus property put), so both accessors must keep the same id.
		/// </summary>
		int OriginID
		{
			[DispId(100), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[DispId(100), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			set;
		}

		int DestID
		{
			[DispId(110), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[DispId(110), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			set;
		}

		/// <summary>
		/// Strings cross the boundary as BSTRs: the marshaler allocates one for the setter's
		/// argument and converts the returned BSTR back into a managed string for the getter.
		/// </summary>
		string OriginName
		{
			[DispId(120), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(120), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}

		string DestName
		{
			[DispId(130), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(130), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}

		bool Visible
		{
			[DispId(140), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[DispId(140), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			set;
		}

		/// <summary>
		/// ComAliasName records the type-library alias of the enum, while the value itself crosses
		/// as the enum's underlying integer.
		/// </summary>
		[ComAliasName("Dorlalix.P5.Interop.Map.MapArrowShape")]
		MapArrowShape Shape
		{
			[DispId(150), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: ComAliasName("Dorlalix.P5.Interop.Map.MapArrowShape")]
			get;
			[DispId(150), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In, ComAliasName("Dorlalix.P5.Interop.Map.MapArrowShape")]
			set;
		}

		double Weight
		{
			[DispId(160), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[DispId(160), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			set;
		}

		/// <summary>
		/// The colour crosses as a COM interface pointer rather than a value, so the getter hands
		/// back a reference to a COM object and the setter passes one in.
		/// </summary>
		GxColor Color
		{
			[DispId(170), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[DispId(170), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
		}

		/// <summary>
		/// Nothing in the managed declaration limits the range of this double; any checking happens
		/// on the COM side.
		/// </summary>
		double Angle
		{
			[DispId(180), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[DispId(180), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			set;
		}

		string Text
		{
			[DispId(190), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(190), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}

		GxFont Font
		{
			[DispId(200), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[DispId(200), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
		}

		GxColor TextForegroundColor
		{
			[DispId(210), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[DispId(210), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
		}

		GxColor TextBackgroundColor
		{
			[DispId(220), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[DispId(220), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
		}

		[ComAliasName("Dorlalix.P5.Interop.Map.MapArrowTextDirection")]
		MapArrowTextDirection TextDirection
		{
			[DispId(230), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: ComAliasName("Dorlalix.P5.Interop.Map.MapArrowTextDirection")]
			get;
			[DispId(230), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In, ComAliasName("Dorlalix.P5.Interop.Map.MapArrowTextDirection")]
			set;
		}

		/// <summary>
		/// The DispIds jump from 230 to 250 here because 240 belongs to InternalObject, declared
		/// last; only the vtable slot depends on where a member is declared.
		/// </summary>
		double TailWidth
		{
			[DispId(250), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[DispId(250), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			set;
		}

		double CapWidth
		{
			[DispId(260), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[DispId(260), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			set;
		}

		double CapLength
		{
			[DispId(270), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[DispId(270), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			set;
		}

		GxPen Pen
		{
			[DispId(280), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[DispId(280), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
		}

		/// <summary>
		/// Read-only, with no setter. FRestricted hides it from script callers, and the IntPtr is a
		/// bare pointer-sized address that the marshaler neither reference-counts nor converts.
		/// </summary>
		IntPtr InternalObject
		{
			[DispId(240), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
		}
	}
}
