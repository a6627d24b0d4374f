/*
 * Declares a COM territory-info object with the same shape as the legend. It renders into a new
 * bitmap or onto a caller's graphics surface within a rectangle, brackets changes with update
 * calls, and saves and loads through a .NET Stream. Its dispatch ids differ from the legend's, so
 * late-bound callers cannot treat the two interfaces as interchangeable even though the signatures
 * match.
 */
namespace Dorlalix.P5.Interop.Map {
    using System.Runtime.CompilerServices;
    using Dorlalix.P5.Interop.Drawing;
    using System.Runtime.InteropServices;
    using Dorlalix.P5.Interop.Marshalers;
    using System.IO;
    
    
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("ACE45C1D-23ED-4036-9FF0-064D455EFE48")]
    [ComImport()]
    public interface IMapTerritoryInfo {
        /// <summary>
        /// Width, Height and Dpi reach the native object unchanged; the managed side does no range
        /// check before the call.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(210)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        Dorlalix.P5.Interop.Drawing.GxBitmap GetBitmap([In()] int Width, [In()] int Height, [In()] double Dpi);
        
        [DispId(220)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Draw([In()] [MarshalAs(UnmanagedType.Interface)] Dorlalix.P5.Interop.Drawing.GxGraphics Graphics, [In()] [MarshalAs(UnmanagedType.Interface)] Dorlalix.P5.Interop.Drawing.GxRectF Rect);
        
        [DispId(230)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void BeginUpdate();
        
        [DispId(240)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void EndUpdate();
        
        /// <summary>
        /// This restricted stream method goes through the named custom marshaler, whose
        /// assembly-qualified name must resolve at run time.
        /// </summary>
        [DispId(290)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void LoadFromStream([In()] [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="Dorlalix.P5.Interop.Marshalers.ForeIStreamMarshaler, Dorlalix.P5.Interop.Marshalers" +
            ", Version=5.23.10135.149, Culture=neutral, PublicKeyToken=4d4e6beada9c75bf")] Stream Stream);
        
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(300)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SaveToStream([In()] [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="Dorlalix.P5.Interop.Marshalers.ForeIStreamMarshaler, Dorlalix.P5.Interop.Marshalers" +
            ", Version=5.23.10135.149, Culture=neutral, PublicKeyToken=4d4e6beada9c75bf")] Stream Stream);
    }
}
