/*
 * Declares a creatable COM class for a map legend. All of its methods are extern runtime calls
 * forwarded to the COM object: rendering to a bitmap or onto a graphics target,
 * BeginUpdate/EndUpdate calls, and Stream persistence through a custom marshaler.
 */
using Dorlalix.P5.Interop.Marshalers;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Dorlalix.P5.Interop.Map {
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("ACE45C28-23ED-4036-9FF0-064D455EFE48")]
    [ComImport]
    public class DxMapLegendClass : IMapLegend, DxMapLegend
    {
        /// <summary>
        /// Width and Height are 32-bit integers and Dpi is a double. The result comes back as a
        /// GxBitmap interface pointer supplied by the COM object.
        /// </summary>
        [DispId(270)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Dorlalix.P5.Interop.Drawing.GxBitmap GetBitmap([In] int Width, [In] int Height, [In] double Dpi);

        /// <summary>
        /// Both arguments cross as interface pointers, so Rect is a GxRectF COM object rather than
        /// a value struct.
        /// </summary>
        [DispId(280)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Draw([In][MarshalAs(UnmanagedType.Interface)] Dorlalix.P5.Interop.Drawing.GxGraphics Graphics, [In][MarshalAs(UnmanagedType.Interface)] Dorlalix.P5.Interop.Drawing.GxRectF Rect);

        /// <summary>
        /// These update calls are separate COM methods, and any pairing is up to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(290)]
        public virtual extern void BeginUpdate();

        [DispId(300)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void EndUpdate();

        /// <summary>
        /// Like SaveToStream, this is restricted from scripting languages and converts the Stream
        /// with ForeIStreamMarshaler.
        /// </summary>
        [DispId(350)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void LoadFromStream([In][MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(ForeIStreamMarshaler))] System.IO.Stream Stream);

        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(360)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SaveToStream([In][MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(ForeIStreamMarshaler))] System.IO.Stream Stream);
    }
}
