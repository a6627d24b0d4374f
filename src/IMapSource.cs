namespace Dorlalix.P5.Interop.Map {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [Guid("ACE4503C-23ED-4036-9FF0-064D455EFE48")]
    [ComImport()]
    [InterfaceType(((short)(1)))]
    [TypeLibType(((short)(256)))]
    public interface IMapSource {
        [return: MarshalAs(UnmanagedType.Interface)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        DxMap GetMap();
    }
}
