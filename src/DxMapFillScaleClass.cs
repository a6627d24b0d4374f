/*
 * Declares the managed side of a creatable COM class for a fill scale whose entries are
 * GxHatchStyle values. Constructing it with new makes the runtime create the COM object from the
 * class GUID. Every method is an extern runtime call that is forwarded to that object through the
 * interfaces it implements. The calls cover setup (AutoCalculate, AutoSetup), persistence through
 * a Stream, indexed get/set pairs keyed by an int, and the Apply/ApplyEx lookups. No fields exist,
 * so all state lives in the COM object.
 */
using Dorlalix.P5.Interop.Marshalers;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Dorlalix.P5.Interop.Map {
    /// <summary>
    /// ClassInterfaceType.None means no class interface is generated, so callers reach these
    /// members through IMapFillScale or DxMapFillScale. FCanCreate marks the class as creatable.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("ACE45C34-23ED-4036-9FF0-064D455EFE48")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class DxMapFillScaleClass : IMapFillScale, DxMapFillScale
    {
        /// <summary>
        /// Layer crosses as a COM interface pointer, DataAdapter as a raw IUnknown and
        /// AttributeName as a BSTR. What is computed from them is decided by the COM object.
        /// </summary>
        [DispId(115)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void AutoCalculate([In][MarshalAs(UnmanagedType.Interface)] IMapLayer Layer, [In][MarshalAs(UnmanagedType.IUnknown)] object DataAdapter, [In][MarshalAs(UnmanagedType.BStr)] string AttributeName);

        /// <summary>
        /// FRestricted hides this method from macro and scripting languages. The Stream is
        /// converted by the custom marshaler ForeIStreamMarshaler rather than by default
        /// marshaling.
        /// </summary>
        [DispId(120)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void LoadFromStream([In][MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(ForeIStreamMarshaler))] System.IO.Stream Stream);

        [DispId(130)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void SaveToStream([In][MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(ForeIStreamMarshaler))] System.IO.Stream Stream);

        /// <summary>
        /// Count is passed as a plain 32-bit integer, and unlike AutoCalculate this takes no
        /// attribute name.
        /// </summary>
        [DispId(200)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void AutoSetup([In][MarshalAs(UnmanagedType.Interface)] IMapLayer Layer, [In][MarshalAs(UnmanagedType.IUnknown)] object DataAdapter, [In] int Count);

        /// <summary>
        /// get_Exact and set_Exact share DispId 210, so COM treats them as the read and write
        /// accessors of one indexed property. Less, Greater and Fill follow the same pattern.
        /// </summary>
        [DispId(210)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: ComAliasName("Dorlalix.P5.Interop.Drawing.GxHatchStyle")]
        public virtual extern Dorlalix.P5.Interop.Drawing.GxHatchStyle get_Exact([In] int Index);
        [DispId(210)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void set_Exact([In] int Index, [In][ComAliasName("Dorlalix.P5.Interop.Drawing.GxHatchStyle")] Dorlalix.P5.Interop.Drawing.GxHatchStyle Result);

        [DispId(220)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: ComAliasName("Dorlalix.P5.Interop.Drawing.GxHatchStyle")]
        public virtual extern Dorlalix.P5.Interop.Drawing.GxHatchStyle get_Less([In] int Index);
        [DispId(220)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void set_Less([In] int Index, [In][ComAliasName("Dorlalix.P5.Interop.Drawing.GxHatchStyle")] Dorlalix.P5.Interop.Drawing.GxHatchStyle Result);

        [DispId(230)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: ComAliasName("Dorlalix.P5.Interop.Drawing.GxHatchStyle")]
        public virtual extern Dorlalix.P5.Interop.Drawing.GxHatchStyle get_Greater([In] int Index);
        [DispId(230)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void set_Greater([In] int Index, [In][ComAliasName("Dorlalix.P5.Interop.Drawing.GxHatchStyle")] Dorlalix.P5.Interop.Drawing.GxHatchStyle Result);

        [DispId(240)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: ComAliasName("Dorlalix.P5.Interop.Drawing.GxHatchStyle")]
        public virtual extern Dorlalix.P5.Interop.Drawing.GxHatchStyle get_Fill([In] int Index, [In][ComAliasName("Dorlalix.P5.Interop.Map.MapScaleSettingImpact")] MapScaleSettingImpact Impact);
        /// <summary>
        /// Fill is indexed by both Index and Impact, and the trailing Result argument is the value
        /// written for that pair.
        /// </summary>
        [DispId(240)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void set_Fill([In] int Index, [In][ComAliasName("Dorlalix.P5.Interop.Map.MapScaleSettingImpact")] MapScaleSettingImpact Impact, [In][ComAliasName("Dorlalix.P5.Interop.Drawing.GxHatchStyle")] Dorlalix.P5.Interop.Drawing.GxHatchStyle Result);

        [DispId(260)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: ComAliasName("Dorlalix.P5.Interop.Drawing.GxHatchStyle")]
        public virtual extern Dorlalix.P5.Interop.Drawing.GxHatchStyle Apply([In] double Value);

        /// <summary>
        /// Apply takes a double, while ApplyEx takes an object marshaled as a VARIANT. Either way
        /// the result is a GxHatchStyle.
        /// </summary>
        [DispId(270)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: ComAliasName("Dorlalix.P5.Interop.Drawing.GxHatchStyle")]
        public virtual extern Dorlalix.P5.Interop.Drawing.GxHatchStyle ApplyEx([In][MarshalAs(UnmanagedType.Struct)] object Value);
    }
}
