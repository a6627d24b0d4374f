/*
 * Declares the COM dual interface for a collection of map layers, such as the one returned by
 * IMapLayer.ChildLayers. It has a count, a default-member indexer, and lookups by name and by id.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Dorlalix.P5.Interop.Map
{
	[Guid("ACE45C0D-23ED-4036-9FF0-064D455EFE48")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IMapLayers
	{
		[DispId(100)]
		int Count
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(100)]
			get;
		}

		[DispId(0)]
		IMapLayer this[[In] int Index]
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(0)]
			get;
		}

		/// <summary>
		/// get_FindByName and get_FindById carry SpecialName and have no setter, so in the type
		/// library they are get-only indexed properties; C# cannot declare named indexers, so they
		/// appear as methods.
		/// </summary>
		[DispId(110)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[SpecialName]
		IMapLayer get_FindByName([MarshalAs(UnmanagedType.BStr), In] string LayerName);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(120)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		IMapLayer get_FindById([In] int LayerId);
	}
}
