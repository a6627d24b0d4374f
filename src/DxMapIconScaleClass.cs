/*
 * Declares the managed side of a creatable COM class for an icon scale whose entries are GxImage
 * objects rather than enum values. Instantiating it creates the COM object from the class GUID.
 * Each method is an extern runtime call forwarded to that object, so no logic or state exists on
 * the managed side. It follows the same layout as the fill scale: setup calls, Stream persistence,
 * indexed get/set pairs that share a DispId, and Apply/ApplyEx lookups returning a GxImage.
 */
using Dorlalix.P5.Interop.Marshalers;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Dorlalix.P5.Interop.Map {
    /// <summary>
    /// With no class interface generated, members are reached through IMapIconScale or
    /// DxMapIconScale. FCanCreate allows creation with new.
    /// </summary>
    [Guid("ACE45C38-23ED-4036-9FF0-064D455EFE48")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class DxMapIconScaleClass : IMapIconScale, DxMapIconScale
    {
        [DispId(115)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void AutoCalculate([In][MarshalAs(UnmanagedType.Interface)] IMapLayer Layer, [In][MarshalAs(UnmanagedType.IUnknown)] object DataAdapter, [In][MarshalAs(UnmanagedType.BStr)] string AttributeName);

        /// <summary>
        /// Restricted from scripting languages, this method passes the Stream through the
        /// ForeIStreamMarshaler custom marshaler.
        /// </summary>
        [DispId(120)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void LoadFromStream([In][MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(ForeIStreamMarshaler))] System.IO.Stream Stream);

        [DispId(130)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SaveToStream([In][MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(ForeIStreamMarshaler))] System.IO.Stream Stream);

        /// <summary>
        /// Besides the layer and data adapter, this takes a GxImage as an interface pointer plus
        /// ColCount, RowCount and Count as 32-bit integers. How they are used is decided by the COM
        /// object.
        /// </summary>
        [DispId(200)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void AutoSetup([In][MarshalAs(UnmanagedType.Interface)] IMapLayer Layer, [In][MarshalAs(UnmanagedType.IUnknown)] object DataAdapter, [In][MarshalAs(UnmanagedType.Interface)] Dorlalix.P5.Interop.Drawing.GxImage Image, [In] int ColCount, [In] int RowCount, [In] int Count);

        /// <summary>
        /// Getters return GxImage interface pointers, so each call hands the caller a COM reference
        /// rather than a copied value. Setter and getter share DispId 210 as one indexed property.
        /// </summary>
        [DispId(210)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Dorlalix.P5.Interop.Drawing.GxImage get_Exact([In] int Index);
        [DispId(210)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void set_Exact([In] int Index, [In][MarshalAs(UnmanagedType.Interface)] Dorlalix.P5.Interop.Drawing.GxImage Result);

        [DispId(220)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Dorlalix.P5.Interop.Drawing.GxImage get_Less([In] int Index);
        [DispId(220)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void set_Less([In] int Index, [In][MarshalAs(UnmanagedType.Interface)] Dorlalix.P5.Interop.Drawing.GxImage Result);

        [DispId(230)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Dorlalix.P5.Interop.Drawing.GxImage get_Greater([In] int Index);
        [DispId(230)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void set_Greater([In] int Index, [In][MarshalAs(UnmanagedType.Interface)] Dorlalix.P5.Interop.Drawing.GxImage Result);

        [DispId(240)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Dorlalix.P5.Interop.Drawing.GxImage get_Icon([In] int Index, [In][ComAliasName("Dorlalix.P5.Interop.Map.MapScaleSettingImpact")] MapScaleSettingImpact Impact);
        /// <summary>
        /// Index and Impact select the entry, and the GxImage in Result is passed as an interface
        /// pointer.
        /// </summary>
        [DispId(240)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void set_Icon([In] int Index, [In][ComAliasName("Dorlalix.P5.Interop.Map.MapScaleSettingImpact")] MapScaleSettingImpact Impact, [In][MarshalAs(UnmanagedType.Interface)] Dorlalix.P5.Interop.Drawing.GxImage Result);

        [DispId(260)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Dorlalix.P5.Interop.Drawing.GxImage Apply([In] double Value);

        /// <summary>
        /// ApplyEx takes its value as a VARIANT instead of the double used by Apply, and returns a
        /// GxImage interface pointer.
        /// </summary>
        [DispId(270)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Dorlalix.P5.Interop.Drawing.GxImage ApplyEx([In][MarshalAs(UnmanagedType.Struct)] object Value);
    }
}
