/*
 * Declares managed wrappers for four native COM classes of the map library. Each class is marked
 * ComImport and matched to its coclass by its Guid attribute, so constructing one with new
 * activates the native object. Every method is extern with InternalCall and Runtime code type, so
 * it has no managed body: the runtime forwards the call to the COM object and converts the
 * arguments as the MarshalAs attributes say. The serializer class links to the map interfaces,
 * because IMap.Load and IMap.Save take a DxMapSerializer. The serializer's own paired Load and
 * Save methods take visuals, data adapters and scales, while the other classes expose drawing,
 * update batching and stream or file persistence.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Dorlalix.P5.Interop.Drawing;
using Dorlalix.P5.Interop.Marshalers;

namespace Dorlalix.P5.Interop.Map
{
    /// <summary>
    /// ClassInterfaceType.None means no class interface is generated, so callers reach these
    /// members only through the implemented interfaces. FCanCreate marks the coclass as creatable.
    /// </summary>
    [Guid("ACE45C3A-23ED-4036-9FF0-064D455EFE48")]
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class DxMapSerializerClass : IMapSerializer, DxMapSerializer
    {
        /// <summary>
        /// LoadVisual returns nothing, and its only argument is the visual passed in as an
        /// interface pointer, so whatever it loads can reach the caller only through that
        /// IMapVisual object.
        /// </summary>
        [DispId(110)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void LoadVisual([In, MarshalAs(UnmanagedType.Interface)] IMapVisual Visual);
        [DispId(120)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SaveVisual([In, MarshalAs(UnmanagedType.Interface)] IMapVisual Visual);
        /// <summary>
        /// Owner and the result are marshaled as plain IUnknown, so the caller gets back an untyped
        /// object and must cast it to a concrete interface. That cast queries the native object,
        /// and a failed cast throws InvalidCastException.
        /// </summary>
        [DispId(130)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object LoadDataAdapter([In, MarshalAs(UnmanagedType.IUnknown)] object Owner);
        /// <summary>
        /// Counterpart of LoadDataAdapter: it takes the same Owner together with the adapter
        /// object, and both are passed as IUnknown.
        /// </summary>
        [DispId(140)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SaveDataAdapter([In, MarshalAs(UnmanagedType.IUnknown)] object Owner, [In, MarshalAs(UnmanagedType.IUnknown)] object DataAdapter);
        /// <summary>
        /// Returns the scale as an IMapScale interface, and SaveScale takes the same type, so a
        /// scale obtained here can be handed straight back.
        /// </summary>
        [DispId(150)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IMapScale LoadScale();
        [DispId(160)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SaveScale([In, MarshalAs(UnmanagedType.Interface)] IMapScale Scale);
    }

    /// <summary>
    /// DispIds 210 to 300 identify these members for late-bound IDispatch callers, while
    /// early-bound calls go through the implemented interfaces.
    /// </summary>
    [Guid("ACE45C29-23ED-4036-9FF0-064D455EFE48")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class DxMapTerritoryInfoClass : IMapTerritoryInfo, DxMapTerritoryInfo
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(210)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern GxBitmap GetBitmap([In] int Width, [In] int Height, [In] Double Dpi);
        [DispId(220)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Draw([In, MarshalAs(UnmanagedType.Interface)] GxGraphics Graphics, [In, MarshalAs(UnmanagedType.Interface)] GxRectF Rect);
        /// <summary>
        /// Call EndUpdate once for each BeginUpdate. Interop turns a failing HRESULT into an
        /// exception, so wrapping the work in try/finally keeps the pair balanced when a call in
        /// between throws.
        /// </summary>
        [DispId(230)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void BeginUpdate();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(240)]
        public virtual extern void EndUpdate();
        /// <summary>
        /// FRestricted hides this method from scripting and macro callers. The custom marshaler
        /// named in MarshalType converts the managed Stream into the native argument, and that
        /// assembly-qualified name must resolve at run time or the call fails.
        /// </summary>
        [DispId(290)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void LoadFromStream([In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="Dorlalix.P5.Interop.Marshalers.ForeIStreamMarshaler, Dorlalix.P5.Interop.Marshalers, Version=5.23.10135.149, Culture=neutral, PublicKeyToken=4d4e6beada9c75bf")] Stream Stream);
        /// <summary>
        /// Mirror of LoadFromStream, using the same Stream marshaling.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(300)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void SaveToStream([In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="Dorlalix.P5.Interop.Marshalers.ForeIStreamMarshaler, Dorlalix.P5.Interop.Marshalers, Version=5.23.10135.149, Culture=neutral, PublicKeyToken=4d4e6beada9c75bf")] Stream Stream);
    }

    /// <summary>
    /// Offers two persistence routes: a managed Stream through the custom marshaler, or a file name
    /// passed as a BSTR.
    /// </summary>
    [Guid("ACE45C2C-23ED-4036-9FF0-064D455EFE48")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class DxMapTopobaseClass : IMapTopobase, DxMapTopobase
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(110)]
        public virtual extern void LoadFromStream([In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="Dorlalix.P5.Interop.Marshalers.ForeIStreamMarshaler, Dorlalix.P5.Interop.Marshalers, Version=5.23.10135.149, Culture=neutral, PublicKeyToken=4d4e6beada9c75bf")] Stream Stream);
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(120)]
        public virtual extern void SaveToStream([In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="Dorlalix.P5.Interop.Marshalers.ForeIStreamMarshaler, Dorlalix.P5.Interop.Marshalers, Version=5.23.10135.149, Culture=neutral, PublicKeyToken=4d4e6beada9c75bf")] Stream Stream);
        /// <summary>
        /// FileName marshals as a BSTR and the file is opened in native code, so path problems come
        /// back as exceptions mapped from the returned HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(130)]
        public virtual extern void LoadFromFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(140)]
        public virtual extern void SaveToFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
    }

    /// <summary>
    /// Has no file-based load or save, only stream persistence, plus image capture, refresh and
    /// scrolling.
    /// </summary>
    [Guid("ACE45C2B-23ED-4036-9FF0-064D455EFE48")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class DxMapViewClass : IMapView, DxMapView
    {
        /// <summary>
        /// Metafile is passed as a bool flag, and Width and Height are passed as integers.
        /// </summary>
        [DispId(130)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern GxImage GetImage([In] bool Metafile, [In] int Width, [In] int Height);
        [DispId(220)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Refresh();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(230)]
        public virtual extern void LoadFromStream([In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dorlalix.P5.Interop.Marshalers.ForeIStreamMarshaler, Dorlalix.P5.Interop.Marshalers, Version=5.23.10135.149, Culture=neutral, PublicKeyToken=4d4e6beada9c75bf")] Stream Stream);
        [DispId(240)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void SaveToStream([In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="Dorlalix.P5.Interop.Marshalers.ForeIStreamMarshaler, Dorlalix.P5.Interop.Marshalers, Version=5.23.10135.149, Culture=neutral, PublicKeyToken=4d4e6beada9c75bf")] Stream Stream);
        /// <summary>
        /// Takes a topobase shape as an interface pointer and returns nothing.
        /// </summary>
        [DispId(260)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ScrollIntoView([In, MarshalAs(UnmanagedType.Interface)] IMapTopobaseShape Shape);
    }

}
