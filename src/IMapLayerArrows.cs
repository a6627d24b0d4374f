/*
 * Declares the COM dual interface for a layer's arrow collection, which is reached through
 * IMapLayer.Arrows. Arrows are found by position or by an origin and destination pair given as ids
 * or names, created from such a pair, and removed by position or all at once. Every member is a
 * runtime-forwarded stub.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Dorlalix.P5.Interop.Map
{
	[Guid("ACE45C3F-23ED-4036-9FF0-064D455EFE48")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IMapLayerArrows
	{
		[DispId(100)]
		int Count
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(100)]
			get;
		}

		/// <summary>
		/// The ids are plain ints passed by value, while FindByNames and CreateByNames take the
		/// same kind of pair as BSTRs.
		/// </summary>
		[DispId(110)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IMapArrow FindByIDs([In] int OriginID, [In] int DestID);

		[DispId(120)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		IMapArrow FindByNames([MarshalAs(UnmanagedType.BStr), In] string OriginName, [MarshalAs(UnmanagedType.BStr), In] string DestName);

		/// <summary>
		/// Item is an ordinary method rather than an indexer, so callers write Item(i); GetIndex
		/// maps the other way, from an arrow to its position.
		/// </summary>
		[DispId(130)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IMapArrow Item([In] int Index);

		[DispId(140)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		int GetIndex([MarshalAs(UnmanagedType.Interface), In] IMapArrow Value);

		/// <summary>
		/// Remove takes a position, so a caller holding only an IMapArrow gets that position from
		/// GetIndex first.
		/// </summary>
		[DispId(150)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Remove([In] int Index);

		[DispId(160)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Clear();

		[DispId(170)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IMapArrow CreateByIDs([In] int OriginID, [In] int DestID);

		/// <summary>
		/// These parameters are named OriginID and DestID but are BSTR strings like FindByNames'
		/// OriginName and DestName, and C# named arguments must use these exact names.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(180)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IMapArrow CreateByNames([MarshalAs(UnmanagedType.BStr), In] string OriginID, [MarshalAs(UnmanagedType.BStr), In] string DestID);

		/// <summary>
		/// Get-only here, unlike IMapLayer.InternalObject, and likewise a raw pointer that the
		/// runtime does not track.
		/// </summary>
		[DispId(190)]
		IntPtr InternalObject
		{
			[DispId(190)]
			[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
		}
	}
}
