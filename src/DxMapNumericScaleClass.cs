/*
 * Declares a creatable COM class for a numeric scale whose entries and lookup results are doubles.
 * Instantiating it creates the COM object from the class GUID. Every method is an extern runtime
 * call forwarded to that object, so no state lives on the managed side. The members are setup
 * calls, Stream persistence, indexed get/set pairs sharing a DispId, and Apply/ApplyEx mapping an
 * input value to a double.
 */
using Dorlalix.P5.Interop.Marshalers;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Dorlalix.P5.Interop.Map {
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("ACE45C35-23ED-4036-9FF0-064D455EFE48")]
    [ComImport]
    public class DxMapNumericScaleClass : IMapNumericScale, DxMapNumericScale
    {
        /// <summary>
        /// The arguments marshal the same way as in the other scale classes: an interface pointer,
        /// a raw IUnknown and a BSTR.
        /// </summary>
        [DispId(115)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void AutoCalculate([In][MarshalAs(UnmanagedType.Interface)] IMapLayer Layer, [In][MarshalAs(UnmanagedType.IUnknown)] object DataAdapter, [In][MarshalAs(UnmanagedType.BStr)] string AttributeName);

        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(120)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void LoadFromStream([In][MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(ForeIStreamMarshaler))] System.IO.Stream Stream);

        [DispId(130)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SaveToStream([In][MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(ForeIStreamMarshaler))] System.IO.Stream Stream);

        /// <summary>
        /// Values is a System.Array with no MarshalAs, so it uses default array marshaling. In a
        /// COM import, Linear as a bool marshals by default as VARIANT_BOOL, not a 4-byte Win32
        /// BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(200)]
        public virtual extern void AutoSetup([In][MarshalAs(UnmanagedType.Interface)] IMapLayer Layer, [In][MarshalAs(UnmanagedType.IUnknown)] object DataAdapter, [In] Array Values, [In] int Count, [In] bool Linear);

        /// <summary>
        /// The Exact, Less and Greater accessor pairs each share a DispId, making each pair one
        /// indexed property of type double on the COM side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(210)]
        public virtual extern double get_Exact([In] int Index);
        [DispId(210)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void set_Exact([In] int Index, [In] double Result);

        [DispId(220)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern double get_Less([In] int Index);
        [DispId(220)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void set_Less([In] int Index, [In] double Result);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(230)]
        public virtual extern double get_Greater([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(230)]
        public virtual extern void set_Greater([In] int Index, [In] double Result);

        /// <summary>
        /// Number needs both Index and Impact to pick an entry. Its setter takes the new double as
        /// the trailing Result.
        /// </summary>
        [DispId(240)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern double get_Number([In] int Index, [In][ComAliasName("Dorlalix.P5.Interop.Map.MapScaleSettingImpact")] MapScaleSettingImpact Impact);
        [DispId(240)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void set_Number([In] int Index, [In][ComAliasName("Dorlalix.P5.Interop.Map.MapScaleSettingImpact")] MapScaleSettingImpact Impact, [In] double Result);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(260)]
        public virtual extern double Apply([In] double Value);

        /// <summary>
        /// ApplyEx accepts any value as a VARIANT, whereas Apply takes a double. Both return a
        /// double.
        /// </summary>
        [DispId(270)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern double ApplyEx([In][MarshalAs(UnmanagedType.Struct)] object Value);
    }
}
