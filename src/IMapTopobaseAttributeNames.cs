/*
 * Declares a read-only COM collection of attribute name strings: Count gives its size and the
 * indexer returns one name as a BSTR.
 */
namespace Dorlalix.P5.Interop.Map {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [Guid("ACE45C3C-23ED-4036-9FF0-064D455EFE48")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    public interface IMapTopobaseAttributeNames {
        [DispId(100)]
        int Count {
            [DispId(100)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        /// <summary>
        /// DispId 0 makes this the default member, so late-bound callers can index the object
        /// directly. The valid Index range is set by the native object, and Count is the only bound
        /// this interface exposes.
        /// </summary>
        [DispId(0)]
        string this[[In()] int Index] {
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(0)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
    }
}
