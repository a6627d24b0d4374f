/*
 * Declares the base COM scale, which configures itself from a layer, a data adapter and an
 * attribute name. It saves and loads its state through a .NET Stream via a custom marshaler.
 * IMapNumericScale repeats these members at the head of its own declaration, so a change here must
 * be mirrored there in the same order.
 */
namespace Dorlalix.P5.Interop.Map {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using Dorlalix.P5.Interop.Marshalers;
    using System.IO;
    
    
    [Guid("ACE45C17-23ED-4036-9FF0-064D455EFE48")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    public interface IMapScale {
        /// <summary>
        /// DataAdapter is typed as object and marshaled as IUnknown. Any COM object, or a managed
        /// object through a COM-callable wrapper, can therefore be passed.
        /// </summary>
        [DispId(115)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AutoCalculate([In()] [MarshalAs(UnmanagedType.Interface)] IMapLayer Layer, [In()] [MarshalAs(UnmanagedType.IUnknown)] object DataAdapter, [In()] [MarshalAs(UnmanagedType.BStr)] string AttributeName);
        
        /// <summary>
        /// The stream methods are restricted and depend on the custom marshaler's
        /// assembly-qualified name resolving at run time.
        /// </summary>
        [DispId(120)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void LoadFromStream([In()] [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="Dorlalix.P5.Interop.Marshalers.ForeIStreamMarshaler, Dorlalix.P5.Interop.Marshalers" +
            ", Version=5.23.10135.149, Culture=neutral, PublicKeyToken=4d4e6beada9c75bf")] Stream Stream);
        
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(130)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SaveToStream([In()] [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="Dorlalix.P5.Interop.Marshalers.ForeIStreamMarshaler, Dorlalix.P5.Interop.Marshalers" +
            ", Version=5.23.10135.149, Culture=neutral, PublicKeyToken=4d4e6beada9c75bf")] Stream Stream);
    }
}
