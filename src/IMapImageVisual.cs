/*
 * Declares the COM dual interface for an image visual, which adds cache reset, data refresh and
 * update bracketing to the base visual interface; every member is a runtime-forwarded stub.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Dorlalix.P5.Interop.Map
{
	[Guid("ACE45C15-23ED-4036-9FF0-064D455EFE48")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IMapImageVisual : IMapVisual
	{
		[DispId(130)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void ResetCache();

		[DispId(140)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void RefreshData();

		/// <summary>
		/// Nothing here pairs BeginUpdate with EndUpdate, so an exception between them leaves the
		/// pair unbalanced unless EndUpdate runs in a finally block.
		/// </summary>
		[DispId(160)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void BeginUpdate();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(170)]
		void EndUpdate();
	}
}
