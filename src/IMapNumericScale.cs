/*
 * Extends the COM scale interface with numeric settings. It adds automatic setup from a layer and
 * a data adapter, and the indexed values Exact, Less, Greater and Number. It also maps a single
 * value through the scale with Apply or ApplyEx. Indexed values appear as explicit get_ and set_
 * method pairs sharing one dispatch id, because C# cannot declare named indexed properties.
 */
namespace Dorlalix.P5.Interop.Map {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System;
    using Dorlalix.P5.Interop.Marshalers;
    using System.IO;
    
    
    /// <summary>
    /// COM interop does not carry a ComImport base interface's members into the derived vtable. For
    /// that reason the first three methods repeat IMapScale's members with the same dispatch ids
    /// and order, and removing them would shift every later slot.
    /// </summary>
    [Guid("ACE45C1A-23ED-4036-9FF0-064D455EFE48")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    public interface IMapNumericScale : IMapScale {
        [DispId(115)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AutoCalculate([In()] [MarshalAs(UnmanagedType.Interface)] IMapLayer Layer, [In()] [MarshalAs(UnmanagedType.IUnknown)] object DataAdapter, [In()] [MarshalAs(UnmanagedType.BStr)] string AttributeName);
        
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(120)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void LoadFromStream([In()] [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="Dorlalix.P5.Interop.Marshalers.ForeIStreamMarshaler, Dorlalix.P5.Interop.Marshalers" +
            ", Version=5.23.10135.149, Culture=neutral, PublicKeyToken=4d4e6beada9c75bf")] Stream Stream);
        
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(130)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SaveToStream([In()] [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="Dorlalix.P5.Interop.Marshalers.ForeIStreamMarshaler, Dorlalix.P5.Interop.Marshalers" +
            ", Version=5.23.10135.149, Culture=neutral, PublicKeyToken=4d4e6beada9c75bf")] Stream Stream);
        
        /// <summary>
        /// Count is passed separately from the Values array. The bool Linear is marshaled by the
        /// COM default as VARIANT_BOOL.
        /// </summary>
        [DispId(200)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AutoSetup([In()] [MarshalAs(UnmanagedType.Interface)] IMapLayer Layer, [In()] [MarshalAs(UnmanagedType.IUnknown)] object DataAdapter, [In()] System.Array Values, [In()] int Count, [In()] bool Linear);
        
        [DispId(210)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double get_Exact([In()] int Index);
        
        /// <summary>
        /// The setter takes the index first and the new value last, matching the COM property-put
        /// layout where the assigned value follows the indexes.
        /// </summary>
        [DispId(210)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_Exact([In()] int Index, [In()] double Result);
        
        [DispId(220)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double get_Less([In()] int Index);
        
        [DispId(220)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_Less([In()] int Index, [In()] double Result);
        
        [DispId(230)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double get_Greater([In()] int Index);
        
        [DispId(230)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_Greater([In()] int Index, [In()] double Result);
        
        /// <summary>
        /// Number takes a second index, an Impact enum value. ComAliasName keeps the type-library
        /// name of that enum so tools can map it back.
        /// </summary>
        [DispId(240)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double get_Number([In()] int Index, [In()] [ComAliasName("Dorlalix.P5.Interop.Map.MapScaleSettingImpact")] MapScaleSettingImpact Impact);
        
        [DispId(240)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_Number([In()] int Index, [In()] [ComAliasName("Dorlalix.P5.Interop.Map.MapScaleSettingImpact")] MapScaleSettingImpact Impact, [In()] double Result);
        
        [DispId(260)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double Apply([In()] double Value);
        
        /// <summary>
        /// UnmanagedType.Struct on an object parameter marshals it as a VARIANT, so ApplyEx takes a
        /// value of any variant-compatible type, while Apply takes a plain double.
        /// </summary>
        [DispId(270)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double ApplyEx([In()] [MarshalAs(UnmanagedType.Struct)] object Value);
    }
}
