/*
 * Declares a COM object holding five string settings named Less, Equal, Between, Greater and
 * NoData, each readable and writable as a BSTR, plus a write-only aggregator link. Each getter and
 * setter pair shares its property's dispatch id. Because the interface is dual, the declaration
 * order also fixes the vtable slots that early-bound calls use.
 */
namespace Dorlalix.P5.Interop.Map {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [Guid("ACE45C32-23ED-4036-9FF0-064D455EFE48")]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IMapLegendLabelFormat {
        /// <summary>
        /// The dispatch ids step by ten from 100. A new member must take an unused id so that
        /// late-bound calls keep reaching the right property, and it must go at the end to keep
        /// existing vtable slots in place.
        /// </summary>
        [DispId(100)]
        string Less {
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(100)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(100)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(110)]
        string Equal {
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(110)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(110)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(120)]
        string Between {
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
        
        [DispId(130)]
        string Greater {
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(130)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(130)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(140)]
        string NoData {
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(140)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(140)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// This property is setter-only and restricted: the aggregator can be attached from managed
        /// code but not read back here, and type-library browsers hide it.
        /// </summary>
        [DispId(150)]
        IMapAggregator Aggregator {
            [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
            [DispId(150)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
    }
}
