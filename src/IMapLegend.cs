/*
 * Declares the managed view of a COM legend object. The legend can be rendered into a new bitmap
 * of a given size and resolution, or drawn onto a caller's graphics surface within a rectangle. It
 * also has update-bracketing calls and is saved and loaded through a .NET Stream. Every call goes
 * through the runtime's COM interop to the native object behind the interface.
 */
namespace Dorlalix.P5.Interop.Map {
    using System;
    using Dorlalix.P5.Interop.Drawing;
    using Dorlalix.P5.Interop.Marshalers;
    using System.IO;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// This is a dual interface, so early-bound calls go through the vtable and the declaration
    /// order of the methods must match the native layout. DispIds serve only late-bound clients, so
    /// moving a method breaks early-bound calls.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("ACE45C1B-23ED-4036-9FF0-064D455EFE48")]
    [ComImport()]
    public interface IMapLegend {
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(270)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        Dorlalix.P5.Interop.Drawing.GxBitmap GetBitmap([In()] int Width, [In()] int Height, [In()] double Dpi);
        
        [DispId(280)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Draw([In()] [MarshalAs(UnmanagedType.Interface)] Dorlalix.P5.Interop.Drawing.GxGraphics Graphics, [In()] [MarshalAs(UnmanagedType.Interface)] Dorlalix.P5.Interop.Drawing.GxRectF Rect);
        
        /// <summary>
        /// Nothing in this declaration ties BeginUpdate to EndUpdate; any pairing rule lives in the
        /// native object.
        /// </summary>
        [DispId(290)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void BeginUpdate();
        
        [DispId(300)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void EndUpdate();
        
        /// <summary>
        /// FRestricted hides this from type-library browsers. The managed Stream crosses through
        /// the named custom marshaler, whose assembly-qualified name must resolve at run time, so
        /// its strong-name fields must match the deployed marshaler assembly.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(350)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void LoadFromStream([In()] [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="Dorlalix.P5.Interop.Marshalers.ForeIStreamMarshaler, Dorlalix.P5.Interop.Marshalers" +
            ", Version=5.23.10135.149, Culture=neutral, PublicKeyToken=4d4e6beada9c75bf")] Stream Stream);
        
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(360)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SaveToStream([In()] [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="Dorlalix.P5.Interop.Marshalers.ForeIStreamMarshaler, Dorlalix.P5.Interop.Marshalers" +
            ", Version=5.23.10135.149, Culture=neutral, PublicKeyToken=4d4e6beada9c75bf")] Stream Stream);
    }
}
