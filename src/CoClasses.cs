/*
 * Declares 18 coclass interfaces for the map engine's creatable COM classes. Each is marked
 * ComImport, reuses the GUID of the interface it extends and names its implementing class in
 * CoClass. With that, C# lets callers write new DxMap() and the like, which creates the named
 * class and returns it as the interface. None of them adds members; callers use what the inherited
 * interface declares.
 */
using System.Runtime.InteropServices;

namespace Dorlalix.P5.Interop.Map
{
	/// <summary>
	/// Sharing IMap's GUID makes this interface and IMap the same COM interface identity;
	/// CoClassTests checks this pairing for every entry here.
	/// </summary>
	[ComImport]
	[Guid("ACE45C0C-23ED-4036-9FF0-064D455EFE48")]
	[CoClass(typeof(DxMapClass))]
	public interface DxMap : IMap
	{
	}

	[ComImport]
	[Guid("ACE45C39-23ED-4036-9FF0-064D455EFE48")]
	[CoClass(typeof(DxMapSerializerClass))]
	public interface DxMapSerializer : IMapSerializer
	{
	}

	[ComImport]
	[Guid("ACE45C1D-23ED-4036-9FF0-064D455EFE48")]
	[CoClass(typeof(DxMapTerritoryInfoClass))]
	public interface DxMapTerritoryInfo : IMapTerritoryInfo
	{
	}

	[ComImport]
	[Guid("ACE45C01-23ED-4036-9FF0-064D455EFE48")]
	[CoClass(typeof(DxMapTopobaseClass))]
	public interface DxMapTopobase : IMapTopobase
	{
	}

	[ComImport]
	[Guid("ACE45C1C-23ED-4036-9FF0-064D455EFE48")]
	[CoClass(typeof(DxMapViewClass))]
	public interface DxMapView : IMapView
	{
	}

	[ComImport]
	[Guid("ACE45C12-23ED-4036-9FF0-064D455EFE48")]
	[CoClass(typeof(DxMapAreaVisualClass))]
	public interface DxMapAreaVisual : IMapAreaVisual
	{
	}

	[ComImport]
	[Guid("ACE45C13-23ED-4036-9FF0-064D455EFE48")]
	[CoClass(typeof(DxMapBarVisualClass))]
	public interface DxMapBarVisual : IMapBarVisual
	{
	}

	[ComImport]
	[Guid("ACE45C14-23ED-4036-9FF0-064D455EFE48")]
	[CoClass(typeof(DxMapPieVisualClass))]
	public interface DxMapPieVisual : IMapPieVisual
	{
	}

	[ComImport]
	[Guid("ACE45C15-23ED-4036-9FF0-064D455EFE48")]
	[CoClass(typeof(DxMapImageVisualClass))]
	public interface DxMapImageVisual : IMapImageVisual
	{
	}

	[ComImport]
	[Guid("ACE45C1B-23ED-4036-9FF0-064D455EFE48")]
	[CoClass(typeof(DxMapLegendClass))]
	public interface DxMapLegend : IMapLegend
	{
	}

	[ComImport]
	[Guid("ACE45C1A-23ED-4036-9FF0-064D455EFE48")]
	[CoClass(typeof(DxMapNumericScaleClass))]
	public interface DxMapNumericScale : IMapNumericScale
	{
	}

	[ComImport]
	[Guid("ACE45C37-23ED-4036-9FF0-064D455EFE48")]
	[CoClass(typeof(DxMapIconScaleClass))]
	public interface DxMapIconScale : IMapIconScale
	{
	}

	[ComImport]
	[Guid("ACE45C19-23ED-4036-9FF0-064D455EFE48")]
	[CoClass(typeof(DxMapFillScaleClass))]
	public interface DxMapFillScale : IMapFillScale
	{
	}

	[ComImport]
	[Guid("ACE45C18-23ED-4036-9FF0-064D455EFE48")]
	[CoClass(typeof(DxMapColorScaleClass))]
	public interface DxMapColorScale : IMapColorScale
	{
	}

	[ComImport]
	[Guid("ACE45610-23ED-4036-9FF0-064D455EFE48")]
	[CoClass(typeof(MapExporterClass))]
	public interface MapExporter : IMapExporter
	{
	}

	/// <summary>
	/// The example and tests do not create this coclass; they implement the interface on their own
	/// argument classes.
	/// </summary>
	[ComImport]
	[Guid("ACE45C20-23ED-4036-9FF0-064D455EFE48")]
	[CoClass(typeof(MapBoxTerritoryEventArgsClass))]
	public interface MapBoxTerritoryEventArgs : IMapBoxTerritoryEventArgs
	{
	}

	/// <summary>
	/// MapBox also extends IMapBoxEvents_Event, so a reference to the control is enough to add and
	/// remove its event handlers, which the runtime routes through the provider that interface
	/// names.
	/// </summary>
	[ComImport]
	[Guid("ACE4503D-23ED-4036-9FF0-064D455EFE48")]
	[CoClass(typeof(MapBoxClass))]
	public interface MapBox : IMapBox, IMapBoxEvents_Event
	{
	}

	/// <summary>
	/// UiMap pairs its interface with IUiMapEvents_Event in the same way, but that event interface
	/// declares no events.
	/// </summary>
	[ComImport]
	[Guid("ACE4503F-23ED-4036-9FF0-064D455EFE48")]
	[CoClass(typeof(UiMapClass))]
	public interface UiMap : IUiMap, IUiMapEvents_Event
	{
	}
}
