/*
 * Declares a COM serializer with load and save pairs for three kinds of map objects: visuals, data
 * adapters and scales. Visuals are loaded into, and saved from, an object the caller passes. A
 * data adapter is instead returned by LoadDataAdapter given its owner, and a scale is returned by
 * LoadScale with no argument.
 */
namespace Dorlalix.P5.Interop.Map {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("ACE45C39-23ED-4036-9FF0-064D455EFE48")]
    [ComImport()]
    public interface IMapSerializer {
        [DispId(110)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void LoadVisual([In()] [MarshalAs(UnmanagedType.Interface)] IMapVisual Visual);
        
        [DispId(120)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SaveVisual([In()] [MarshalAs(UnmanagedType.Interface)] IMapVisual Visual);
        
        /// <summary>
        /// Owner and the result are plain IUnknown objects, so the caller must cast the returned
        /// adapter to whatever interface it needs.
        /// </summary>
        [DispId(130)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        object LoadDataAdapter([In()] [MarshalAs(UnmanagedType.IUnknown)] object Owner);
        
        [DispId(140)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SaveDataAdapter([In()] [MarshalAs(UnmanagedType.IUnknown)] object Owner, [In()] [MarshalAs(UnmanagedType.IUnknown)] object DataAdapter);
        
        [DispId(150)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        IMapScale LoadScale();
        
        [DispId(160)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SaveScale([In()] [MarshalAs(UnmanagedType.Interface)] IMapScale Scale);
    }
}
