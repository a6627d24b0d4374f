/*
 * Declares the COM header of a legend: a font, a color and a text, each readable and writable,
 * plus a write-only link to an aggregator. The getter and setter of each property share one
 * dispatch id, so late-bound callers see a single property. Every value crosses as a COM interface
 * pointer or a BSTR.
 */
namespace Dorlalix.P5.Interop.Map {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using Dorlalix.P5.Interop.Drawing;
    
    
    [Guid("ACE45C31-23ED-4036-9FF0-064D455EFE48")]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IMapLegendHeader {
        [DispId(100)]
        Dorlalix.P5.Interop.Drawing.GxFont Font {
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(100)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            // Font and Color are passed as interface pointers, so setting them hands the native
            // side a reference to the caller's drawing object.
            [DispId(100)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        [DispId(110)]
        Dorlalix.P5.Interop.Drawing.GxColor Color {
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(110)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(110)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        [DispId(120)]
        string Text {
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(120)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(120)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Only a setter is declared, so the aggregator can be attached from managed code but never
        /// read back through this interface. FRestricted also hides it from type-library browsers.
        /// </summary>
        [DispId(130)]
        IMapAggregator Aggregator {
            [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
            [DispId(130)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
    }
}
