/*
 * Declares the COM dual interface through which managed code drives a native icon scale, adding
 * image slots and value-to-image lookup to the base map scale interface. Every member is an
 * InternalCall stub with no managed body, so the runtime forwards each call to the COM object.
 * Images are read and written per index through get_/set_ pairs for the exact, less and greater
 * slots and an impact-keyed icon slot. Apply and ApplyEx take a value and return an image, and
 * LoadFromStream and SaveToStream pass a managed Stream through a named custom marshaler.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Dorlalix.P5.Interop.Drawing;

namespace Dorlalix.P5.Interop.Map
{
	/// <summary>
	/// The Guid is the interface ID used when a COM object is cast to this type, and FDual with
	/// FDispatchable means callers can reach members through the vtable or late-bound through
	/// IDispatch by DispId.
	/// </summary>
	[Guid("ACE45C37-23ED-4036-9FF0-064D455EFE48")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IMapIconScale : IMapScale
	{
		/// <summary>
		/// Layer crosses as an interface pointer, DataAdapter as a bare IUnknown so any COM object
		/// fits, and AttributeName as a BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(115)]
		void AutoCalculate([MarshalAs(UnmanagedType.Interface), In] IMapLayer Layer, [MarshalAs(UnmanagedType.IUnknown), In] object DataAdapter, [MarshalAs(UnmanagedType.BStr), In] string AttributeName);

		/// <summary>
		/// The runtime loads the custom marshaler by the assembly-qualified name in MarshalType
		/// when the call is first marshaled, so the call fails if that assembly cannot be resolved;
		/// FRestricted hides the member from macro-language clients.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(120)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void LoadFromStream([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dorlalix.P5.Interop.Marshalers.ForeIStreamMarshaler, Dorlalix.P5.Interop.Marshalers, Version=5.23.10135.149, Culture=neutral, PublicKeyToken=4d4e6beada9c75bf"), In] Stream Stream);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(130)]
		void SaveToStream([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dorlalix.P5.Interop.Marshalers.ForeIStreamMarshaler, Dorlalix.P5.Interop.Marshalers, Version=5.23.10135.149, Culture=neutral, PublicKeyToken=4d4e6beada9c75bf"), In] Stream Stream);

		/// <summary>
		/// The three counts are 32-bit ints passed by value, and Image crosses as an interface
		/// pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(200)]
		void AutoSetup([MarshalAs(UnmanagedType.Interface), In] IMapLayer Layer, [MarshalAs(UnmanagedType.IUnknown), In] object DataAdapter, [MarshalAs(UnmanagedType.Interface), In] GxImage Image, [In] int ColCount, [In] int RowCount, [In] int Count);

		/// <summary>
		/// get_Exact and set_Exact share DispId 210 and carry SpecialName, so together they form
		/// one indexed property, Exact[Index], in the type library; C# cannot declare a named
		/// indexer, so it appears here as two methods.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		[DispId(210)]
		[return: MarshalAs(UnmanagedType.Interface)]
		GxImage get_Exact([In] int Index);

		/// <summary>
		/// Index comes first and the new value last, the COM property-put convention.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		[DispId(210)]
		void set_Exact([In] int Index, [MarshalAs(UnmanagedType.Interface), In] GxImage Result);

		/// <summary>
		/// Less is the same indexed-property pattern on DispId 220.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		[DispId(220)]
		[return: MarshalAs(UnmanagedType.Interface)]
		GxImage get_Less([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		[DispId(220)]
		void set_Less([In] int Index, [MarshalAs(UnmanagedType.Interface), In] GxImage Result);

		/// <summary>
		/// Greater is the same pattern on DispId 230.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		[DispId(230)]
		[return: MarshalAs(UnmanagedType.Interface)]
		GxImage get_Greater([In] int Index);

		[DispId(230)]
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void set_Greater([In] int Index, [MarshalAs(UnmanagedType.Interface), In] GxImage Result);

		/// <summary>
		/// This property takes two keys, and the enum crosses as its underlying integer, with
		/// ComAliasName recording its type-library name.
		/// </summary>
		[DispId(240)]
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		GxImage get_Icon([In] int Index, [In] [ComAliasName("Dorlalix.P5.Interop.Map.MapScaleSettingImpact")] MapScaleSettingImpact Impact);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		[DispId(240)]
		void set_Icon([In] int Index, [In] [ComAliasName("Dorlalix.P5.Interop.Map.MapScaleSettingImpact")] MapScaleSettingImpact Impact, [MarshalAs(UnmanagedType.Interface), In] GxImage Result);

		[DispId(260)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		GxImage Apply([In] double Value);

		/// <summary>
		/// MarshalAs Struct on an object marshals it as a VARIANT, so boxed numbers and other
		/// variant-compatible values can be passed; which ones the native object accepts is not
		/// stated here.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(270)]
		[return: MarshalAs(UnmanagedType.Interface)]
		GxImage ApplyEx([MarshalAs(UnmanagedType.Struct), In] object Value);
	}
}
