/*
 * Declares the COM dual interface for a layer's list of visuals, which is reached through
 * IMapLayer.Visuals. It offers a count, indexed access, insertion of an existing visual or
 * creation of one of four concrete kinds, and removal by position or all at once.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Dorlalix.P5.Interop.Map
{
	[Guid("ACE45C0F-23ED-4036-9FF0-064D455EFE48")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IMapLayerVisuals
	{
		[DispId(100)]
		int Count
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(100)]
			get;
		}

		/// <summary>
		/// DispId 0 makes this the default member, so late-bound callers can index the collection
		/// directly, and C# exposes it as the indexer.
		/// </summary>
		[DispId(0)]
		IMapVisual this[[In] int Index]
		{
			[DispId(0)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// Add takes a visual the caller already holds and returns an int, while the AddXxxVisual
		/// methods below take no argument and return a new object of a concrete type.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(110)]
		int Add([MarshalAs(UnmanagedType.Interface), In] IMapVisual Visual);

		[DispId(120)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		DxMapAreaVisual AddAreaVisual();

		[DispId(130)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		DxMapBarVisual AddBarVisual();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(140)]
		DxMapPieVisual AddPieVisual();

		[DispId(150)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		DxMapImageVisual AddImageVisual();

		/// <summary>
		/// Unlike IMapLayerArrows.Remove, this returns a bool, marshaled by default as
		/// VARIANT_BOOL.
		/// </summary>
		[DispId(160)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool Remove([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(170)]
		void Clear();
	}
}
