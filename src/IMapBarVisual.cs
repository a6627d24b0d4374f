/*
 * Extends IMapVisual with four parameterless COM methods, ResetCache, RefreshData, BeginUpdate and
 * EndUpdate, which the runtime forwards to the COM object by vtable or by DispId.
 */
#pragma warning disable CS1591

namespace Dorlalix.P5.Interop.Map
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using Dorlalix.P5.Interop.ForeSystem;
	using Dorlalix.P5.Interop.MsXml2;


	[ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("ACE45C13-23ED-4036-9FF0-064D455EFE48")]
	public interface IMapBarVisual : Dorlalix.P5.Interop.Map.IMapVisual
	{
		[DispId(130), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void ResetCache();

		[DispId(140), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void RefreshData();

		/// <summary>
		/// BeginUpdate and EndUpdate form a pair by name, and the declaration itself enforces no
		/// pairing or nesting.
		/// </summary>
		[DispId(160), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void BeginUpdate();

		[DispId(170), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void EndUpdate();

	}
}
