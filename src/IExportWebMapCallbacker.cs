/*
 * Declares COM interfaces for the map library: a callback that resolves a map reference, the main
 * IMap interface for drawing, imaging, persistence and XAML output, a restricted aggregator
 * notification interface, and an area visual extending IMapVisual. Every member is an InternalCall
 * extern, so the runtime forwards each call to the native object. None uses PreserveSig, so a
 * failing HRESULT becomes a .NET exception and the declared return type carries the native
 * out-value. Because these are ComImport interfaces, the order of members inside each one fixes
 * its vtable layout and must match the native definition.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Dorlalix.P5.Interop.Drawing;

namespace Dorlalix.P5.Interop.Map
{
    /// <summary>
    /// Derives only from IUnknown, so calls go through the vtable with no IDispatch or DispIds.
    /// FOleAutomation marks its types as automation-compatible.
    /// </summary>
    [Guid("ACE456ED-23ED-4036-9FF0-064D455EFE48")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport]
    public interface IExportWebMapCallbacker
    {
        /// <summary>
        /// Href is passed by reference as a BSTR, so the callee can read the incoming value and
        /// replace it, and the new string is marshaled back to the caller. The bool comes back as
        /// the method's retval.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool OnGetMapRef([In, Out, MarshalAs(UnmanagedType.BStr)] ref string Href);
    }

    /// <summary>
    /// No InterfaceType attribute is given, so the runtime treats this as a dual interface: callers
    /// can bind early through the vtable or late through the DispIds.
    /// </summary>
    [Guid("ACE45C0C-23ED-4036-9FF0-064D455EFE48")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IMap
    {
        [DispId(140)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Refresh();
        [DispId(150)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void BeginUpdate();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(160)]
        void EndUpdate();
        [DispId(180)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        GxBitmap GetBitmap([In] int Width, [In] int Height, [In] double Dpi);
        /// <summary>
        /// Combines the stream marshaling used by SaveToStream with the size and Dpi arguments of
        /// GetBitmap. Format is a BSTR whose accepted values are decided by the native side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(190)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void SaveImageToStream([In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="Dorlalix.P5.Interop.Marshalers.ForeIStreamMarshaler, Dorlalix.P5.Interop.Marshalers, Version=5.23.10135.149, Culture=neutral, PublicKeyToken=4d4e6beada9c75bf")] Stream Stream, [In, MarshalAs(UnmanagedType.BStr)] string Format, [In] int Width, [In] int Height, [In] double Dpi);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(200)]
        void Draw([In, MarshalAs(UnmanagedType.Interface)] GxGraphics Graphics, [In, MarshalAs(UnmanagedType.Interface)] GxRectF Rect);
        /// <summary>
        /// Save and Load hand the whole map to a DxMapSerializer, whose class wrapper exposes
        /// LoadVisual, LoadScale and the other paired methods.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(210)]
        void Save([In, MarshalAs(UnmanagedType.Interface)] DxMapSerializer Serializer);
        [DispId(220)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Load([In, MarshalAs(UnmanagedType.Interface)] DxMapSerializer Serializer);
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(230)]
        void SaveToStream([In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="Dorlalix.P5.Interop.Marshalers.ForeIStreamMarshaler, Dorlalix.P5.Interop.Marshalers, Version=5.23.10135.149, Culture=neutral, PublicKeyToken=4d4e6beada9c75bf")] Stream Stream);
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(240)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void LoadFromStream([In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="Dorlalix.P5.Interop.Marshalers.ForeIStreamMarshaler, Dorlalix.P5.Interop.Marshalers, Version=5.23.10135.149, Culture=neutral, PublicKeyToken=4d4e6beada9c75bf")] Stream Stream);
        /// <summary>
        /// ParentWnd and the result are raw IntPtr values passed without conversion. Rect arrives
        /// as a GxRect interface and Scale as a double.
        /// </summary>
        [DispId(290)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        IntPtr CreateWnd([In] IntPtr ParentWnd, [In, MarshalAs(UnmanagedType.Interface)] GxRect Rect, [In] double Scale);
        /// <summary>
        /// Rect is passed in rather than returned, so any rectangle data reaches the caller only
        /// through the GxRectF object it supplies.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(300)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool LastDrawRect([In, MarshalAs(UnmanagedType.Interface)] GxRectF Rect);
        /// <summary>
        /// Scale is optional: omitting it in C# passes null, which marshals as a null interface
        /// pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(340)]
        void SaveXAMLToFile([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In, MarshalAs(UnmanagedType.Interface)] GxRectF Rect, [In, MarshalAs(UnmanagedType.Interface)] GxSizeF Scale = null);
        /// <summary>
        /// Stream counterpart of SaveXAMLToFile, taking the same Rect and the same optional Scale.
        /// FRestricted hides it from scripting callers.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(350)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SaveXAMLToStream([In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="Dorlalix.P5.Interop.Marshalers.ForeIStreamMarshaler, Dorlalix.P5.Interop.Marshalers, Version=5.23.10135.149, Culture=neutral, PublicKeyToken=4d4e6beada9c75bf")] Stream Value, [In, MarshalAs(UnmanagedType.Interface)] GxRectF Rect, [In, MarshalAs(UnmanagedType.Interface)] GxSizeF Scale = null);
    }

    /// <summary>
    /// IUnknown-only and restricted, so it has no DispIds and can be reached only through
    /// early-bound vtable calls.
    /// </summary>
    [Guid("ACE45C3B-23ED-4036-9FF0-064D455EFE48")]
    [TypeLibType(TypeLibTypeFlags.FRestricted)]
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMapAggregator
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Invalidate();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void TerritoryClick([In] int TerritoryId);
    }

    /// <summary>
    /// Adds cache reset, data refresh and its own BeginUpdate and EndUpdate pair to IMapVisual. As
    /// with IMap, match every BeginUpdate with an EndUpdate.
    /// </summary>
    [Guid("ACE45C12-23ED-4036-9FF0-064D455EFE48")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IMapAreaVisual : IMapVisual
    {
        [DispId(130)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ResetCache();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(140)]
        void RefreshData();
        [DispId(160)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void BeginUpdate();
        [DispId(170)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void EndUpdate();
    }
}
