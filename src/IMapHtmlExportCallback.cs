/*
 * Declares the COM interop interfaces a managed program uses to work with a native map component:
 * a factory builds a map from a topobase, data adapters supply attribute values, an exporter
 * writes a map to a file, a stream or a bitmap, and fill and color scales turn values into hatch
 * styles or colors. These types hold no state or logic. Each member is an InternalCall whose body
 * is supplied by the COM object behind the runtime-callable wrapper. Declaration order inside each
 * interface sets the vtable slot each call uses, so members must not be reordered, inserted or
 * removed. Interfaces without an InterfaceType attribute default to dual, so late-bound clients
 * reach the same members through their DispId values.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.IO;
using Dorlalix.P5.Interop.Marshalers;
using Dorlalix.P5.Interop.ForeSystem;
using Dorlalix.P5.Interop.MsXml2;
using Dorlalix.P5.Interop.Forms;
using Dorlalix.P5.Interop.Fore;
using Dorlalix.P5.Interop.Drawing;
namespace Dorlalix.P5.Interop.Map
{
    #region Callbacks

    /// <summary>IMapHtmlExportCallback</summary>
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("ACE456EC-23ED-4036-9FF0-064D455EFE48")]
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMapHtmlExportCallback
    {
        /// <summary>
        /// This interface is IUnknown-only, so calls go straight through the vtable with no
        /// DispIds. The returned BSTR is copied into a managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string OnGetName();
        /// <summary>
        /// Href is marshaled in both directions: the implementation sees the caller's current
        /// string and may replace it, and the new BSTR is copied back into the caller's variable.
        /// Apart from Href, the bool result is the only value the method gives back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool OnGetTerritoryRef(
            [In, MarshalAs(UnmanagedType.Interface)]
            DxMap Map, 
            [In]
            int TerritoryId, 
            [In, Out, MarshalAs(UnmanagedType.BStr)]
            ref string Href);
    }

    #endregion
    #region Interfaces

    /// <summary>IMapFactory</summary>
    [TypeLibType(TypeLibTypeFlags.FDual|TypeLibTypeFlags.FDispatchable)]
    [Guid("ACE45C1E-23ED-4036-9FF0-064D455EFE48")]
    [ComImport]
    public interface IMapFactory
    {
        /// <summary>
        /// The topobase goes in as an interface pointer, and the result comes back as a DxMap
        /// wrapper. Late-bound callers depend on the declared DispId, so it must stay as written.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743808)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DxMap CreateMap(
            [In, MarshalAs(UnmanagedType.Interface)]
            DxMapTopobase Topobase);
    }
    /// <summary>IMapDataAdapter</summary>
    [TypeLibType(TypeLibTypeFlags.FDual|TypeLibTypeFlags.FDispatchable)]
    [Guid("ACE45C10-23ED-4036-9FF0-064D455EFE48")]
    [ComImport]
    public interface IMapDataAdapter
    {
        /// <summary>
        /// C# code uses this as an indexer, but COM sees it as a get-only property called Data with
        /// DispId 100. Struct marshaling on object makes both the key and the result VARIANTs, so
        /// any automation type can serve as the attribute key.
        /// </summary>
        [IndexerName("Data")]
        [DispId(100)]
        object this[
            [In, MarshalAs(UnmanagedType.Struct)]
            object Attribute] { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(100)] [return: MarshalAs(UnmanagedType.Struct)]get;  }
    }
    /// <summary>IMapDynamicDataAdapter</summary>
    [TypeLibType(TypeLibTypeFlags.FDual|TypeLibTypeFlags.FDispatchable)]
    [Guid("ACE45C2D-23ED-4036-9FF0-064D455EFE48")]
    [ComImport]
    public interface IMapDynamicDataAdapter
    {
        /// <summary>
        /// DispId 100 appears again here, but DispIds are scoped per interface, so it does not
        /// clash with IMapDataAdapter's Data. Here the attribute key returns an int, exposed under
        /// the name PartCount.
        /// </summary>
        [IndexerName("PartCount")]
        [DispId(100)]
        int this[
            [In, MarshalAs(UnmanagedType.Struct)]
            object Attribute] {[MethodImpl(MethodImplOptions.InternalCall)] [DispId(100)] get;  }

        /// <summary>
        /// Every indexer in a C# type must share one IndexerName, and PartCount already holds it.
        /// This two-argument property is therefore declared as a plain get_Data method with its own
        /// DispId 110.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(110)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_Data(
            [In, MarshalAs(UnmanagedType.Struct)]
            object Attribute, 
            [In]
            int PartIndex);

    }
    /// <summary>IMapExporter</summary>
    [TypeLibType(TypeLibTypeFlags.FDual|TypeLibTypeFlags.FDispatchable)]
    [Guid("ACE45610-23ED-4036-9FF0-064D455EFE48")]
    [ComImport]
    public interface IMapExporter : IExporter
    {
        /// <summary>
        /// Both strings are passed as BSTRs. A failing HRESULT from the native side reaches the
        /// caller as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(30)]
        void ExportToFile(
            [In, MarshalAs(UnmanagedType.BStr)]
            string FileName, 
            [In, MarshalAs(UnmanagedType.BStr)]
            string FormatTag);

        /// <summary>
        /// FRestricted hides this member from scripting clients. The Stream argument is converted
        /// for the native side by ForeIStreamMarshaler, so managed callers pass an ordinary Stream
        /// object.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(40)]
        void ExportToStream(
            [In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(ForeIStreamMarshaler))]
            Stream Stream,
            [In, MarshalAs(UnmanagedType.BStr)]
            string FormatTag);

        /// <summary>
        /// The result is a GxBitmap wrapper that holds a COM reference until it is released or
        /// collected.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(150)]
        [return: MarshalAs(UnmanagedType.Interface)]
        GxBitmap GetBitmap();
    }
    /// <summary>IMapFillScale</summary>
    [TypeLibType(TypeLibTypeFlags.FDual|TypeLibTypeFlags.FDispatchable)]
    [Guid("ACE45C19-23ED-4036-9FF0-064D455EFE48")]
    [ComImport]
    public interface IMapFillScale : IMapScale
    {
        /// <summary>
        /// DataAdapter is typed object and marshaled as a bare IUnknown, so the declaration does
        /// not tie it to either adapter interface. AttributeName is passed as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(115)]
        void AutoCalculate(
            [In, MarshalAs(UnmanagedType.Interface)]
            IMapLayer Layer, 
            [In, MarshalAs(UnmanagedType.IUnknown)]
            object DataAdapter, 
            [In, MarshalAs(UnmanagedType.BStr)]
            string AttributeName);

        /// <summary>
        /// This is restricted like ExportToStream and uses the same custom marshaler for its Stream
        /// argument.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(120)]
        void LoadFromStream(
            [In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(ForeIStreamMarshaler))]
            Stream Stream);

        /// <summary>
        /// This is the write-side counterpart of LoadFromStream, with the same restriction and
        /// marshaling.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(130)]
        void SaveToStream(
            [In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(ForeIStreamMarshaler))]
            Stream Stream);

        /// <summary>
        /// It takes the same layer and adapter as AutoCalculate, but an int Count in place of an
        /// attribute name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(200)]
        void AutoSetup(
            [In, MarshalAs(UnmanagedType.Interface)]
            IMapLayer Layer, 
            [In, MarshalAs(UnmanagedType.IUnknown)]
            object DataAdapter, 
            [In]
            int Count);

        /// <summary>
        /// get_Exact and set_Exact share DispId 210 because COM treats them as the get and put
        /// halves of one indexed property, Exact. Index selects the entry.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(210)]
        [return: ComAliasName("Dorlalix.P5.Interop.Drawing.GxHatchStyle")]
        GxHatchStyle get_Exact(
            [In]
            int Index);

        /// <summary>
        /// The last parameter, Result, is the value being stored at Index, following the propput
        /// convention that the assigned value comes last.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(210)]
        void set_Exact(
            [In]
            int Index, 
            [In, ComAliasName("Dorlalix.P5.Interop.Drawing.GxHatchStyle")]
            GxHatchStyle Result);

        /// <summary>
        /// Less follows the same get/put pattern as Exact, under DispId 220.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(220)]
        [return: ComAliasName("Dorlalix.P5.Interop.Drawing.GxHatchStyle")]
        GxHatchStyle get_Less(
            [In]
            int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(220)]
        void set_Less(
            [In]
            int Index, 
            [In, ComAliasName("Dorlalix.P5.Interop.Drawing.GxHatchStyle")]
            GxHatchStyle Result);

        /// <summary>
        /// Greater follows the same pattern under DispId 230.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(230)]
        [return: ComAliasName("Dorlalix.P5.Interop.Drawing.GxHatchStyle")]
        GxHatchStyle get_Greater(
            [In]
            int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(230)]
        void set_Greater(
            [In]
            int Index, 
            [In, ComAliasName("Dorlalix.P5.Interop.Drawing.GxHatchStyle")]
            GxHatchStyle Result);

        /// <summary>
        /// Fill adds a second key, Impact, so an entry is addressed by both Index and a
        /// MapScaleSettingImpact value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(240)]
        [return: ComAliasName("Dorlalix.P5.Interop.Drawing.GxHatchStyle")]
        GxHatchStyle get_Fill(
            [In]
            int Index, 
            [In, ComAliasName("Dorlalix.P5.Interop.Map.MapScaleSettingImpact")]
            MapScaleSettingImpact Impact);

        /// <summary>
        /// Impact must match the one used with get_Fill to address the same entry; Result again
        /// comes last.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(240)]
        void set_Fill(
            [In]
            int Index, 
            [In, ComAliasName("Dorlalix.P5.Interop.Map.MapScaleSettingImpact")]
            MapScaleSettingImpact Impact, 
            [In, ComAliasName("Dorlalix.P5.Interop.Drawing.GxHatchStyle")]
            GxHatchStyle Result);

        /// <summary>
        /// The value is a plain double, and the result is a GxHatchStyle enum returned by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(260)]
        [return: ComAliasName("Dorlalix.P5.Interop.Drawing.GxHatchStyle")]
        GxHatchStyle Apply(
            [In]
            double Value);

        /// <summary>
        /// Value is marshaled as a VARIANT, so callers can pass types other than double, including
        /// null, which marshals as an empty VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(270)]
        [return: ComAliasName("Dorlalix.P5.Interop.Drawing.GxHatchStyle")]
        GxHatchStyle ApplyEx(
            [In, MarshalAs(UnmanagedType.Struct)]
            object Value);

    }
    /// <summary>IMapColorScale</summary>
    [TypeLibType(TypeLibTypeFlags.FDual|TypeLibTypeFlags.FDispatchable)]
    [Guid("ACE45C18-23ED-4036-9FF0-064D455EFE48")]
    [ComImport]
    public interface IMapColorScale : IMapScale
    {
        /// <summary>
        /// The layout mirrors IMapFillScale, but DispIds are assigned per interface, so matching
        /// names do not mean matching ids. For example, Exact is 220 here and 210 in the fill
        /// scale.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(115)]
        void AutoCalculate(
            [In, MarshalAs(UnmanagedType.Interface)]
            IMapLayer Layer, 
            [In, MarshalAs(UnmanagedType.IUnknown)]
            object DataAdapter, 
            [In, MarshalAs(UnmanagedType.BStr)]
            string AttributeName);

        /// <summary>
        /// This uses the same restricted stream marshaling as the fill scale's LoadFromStream.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(120)]
        void LoadFromStream(
            [In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(ForeIStreamMarshaler))]
            Stream Stream);

        /// <summary>
        /// This is the write-side partner of LoadFromStream, with identical marshaling.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(130)]
        void SaveToStream(
            [In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(ForeIStreamMarshaler))]
            Stream Stream);

        /// <summary>
        /// Start and end colors are passed as GxColor interface pointers rather than by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(200)]
        void AutoSetup(
            [In, MarshalAs(UnmanagedType.Interface)]
            IMapLayer Layer, 
            [In, MarshalAs(UnmanagedType.IUnknown)]
            object DataAdapter, 
            [In, MarshalAs(UnmanagedType.Interface)]
            GxColor StartColor, 
            [In, MarshalAs(UnmanagedType.Interface)]
            GxColor EndColor);

        /// <summary>
        /// This extends AutoSetup with a Count argument, and it takes DispId 210, which in
        /// IMapFillScale belongs to Exact.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(210)]
        void AutoSetupEx(
            [In, MarshalAs(UnmanagedType.Interface)]
            IMapLayer Layer, 
            [In, MarshalAs(UnmanagedType.IUnknown)]
            object DataAdapter, 
            [In]
            int Count, 
            [In, MarshalAs(UnmanagedType.Interface)]
            GxColor StartColor, 
            [In, MarshalAs(UnmanagedType.Interface)]
            GxColor EndColor);

        /// <summary>
        /// Colors travel as GxColor interface wrappers, whereas the fill scale's hatch styles are
        /// enum values copied by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(220)]
        [return: MarshalAs(UnmanagedType.Interface)]
        GxColor get_Exact(
            [In]
            int Index);

        /// <summary>
        /// This shares DispId 220 with get_Exact as the put half of the Exact property.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(220)]
        void set_Exact(
            [In]
            int Index, 
            [In, MarshalAs(UnmanagedType.Interface)]
            GxColor Result);

        /// <summary>
        /// Less follows the same pattern as Exact, under DispId 230.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(230)]
        [return: MarshalAs(UnmanagedType.Interface)]
        GxColor get_Less(
            [In]
            int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(230)]
        void set_Less(
            [In]
            int Index, 
            [In, MarshalAs(UnmanagedType.Interface)]
            GxColor Result);

        /// <summary>
        /// Greater follows the same pattern under DispId 240.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(240)]
        [return: MarshalAs(UnmanagedType.Interface)]
        GxColor get_Greater(
            [In]
            int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(240)]
        void set_Greater(
            [In]
            int Index, 
            [In, MarshalAs(UnmanagedType.Interface)]
            GxColor Result);

        /// <summary>
        /// Color is addressed by both Index and Impact, matching Fill in the fill scale, but under
        /// DispId 250.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(250)]
        [return: MarshalAs(UnmanagedType.Interface)]
        GxColor get_Color(
            [In]
            int Index, 
            [In, ComAliasName("Dorlalix.P5.Interop.Map.MapScaleSettingImpact")]
            MapScaleSettingImpact Impact);

        /// <summary>
        /// Result is the color stored under the Index and Impact pair.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(250)]
        void set_Color(
            [In]
            int Index, 
            [In, ComAliasName("Dorlalix.P5.Interop.Map.MapScaleSettingImpact")]
            MapScaleSettingImpact Impact, 
            [In, MarshalAs(UnmanagedType.Interface)]
            GxColor Result);

        /// <summary>
        /// This maps a double to a GxColor wrapper under DispId 270.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(270)]
        [return: MarshalAs(UnmanagedType.Interface)]
        GxColor Apply(
            [In]
            double Value);

        /// <summary>
        /// Value is a VARIANT, so non-numeric or empty values can be passed; it uses DispId 280.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(280)]
        [return: MarshalAs(UnmanagedType.Interface)]
        GxColor ApplyEx(
            [In, MarshalAs(UnmanagedType.Struct)]
            object Value);
    }
    #endregion


}
