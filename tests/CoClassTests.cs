/*
 * Checks each coclass interface from CoClasses.cs against the interface it extends: its CoClass
 * attribute must name a class that implements it, and both must carry the same GUID.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using Dorlalix.P5.Interop.Map;
using Xunit;

namespace Dorlalix.P5.Interop.Map.Tests
{
	public class CoClassTests
	{
		public static TheoryData<Type, Type> CoClassInterfaces => new TheoryData<Type, Type>
		{
			{ typeof(DxMap), typeof(IMap) },
			{ typeof(DxMapSerializer), typeof(IMapSerializer) },
			{ typeof(DxMapTerritoryInfo), typeof(IMapTerritoryInfo) },
			{ typeof(DxMapTopobase), typeof(IMapTopobase) },
			{ typeof(DxMapView), typeof(IMapView) },
			{ typeof(DxMapAreaVisual), typeof(IMapAreaVisual) },
			{ typeof(DxMapBarVisual), typeof(IMapBarVisual) },
			{ typeof(DxMapPieVisual), typeof(IMapPieVisual) },
			{ typeof(DxMapImageVisual), typeof(IMapImageVisual) },
			{ typeof(DxMapLegend), typeof(IMapLegend) },
			{ typeof(DxMapNumericScale), typeof(IMapNumericScale) },
			{ typeof(DxMapIconScale), typeof(IMapIconScale) },
			{ typeof(DxMapFillScale), typeof(IMapFillScale) },
			{ typeof(DxMapColorScale), typeof(IMapColorScale) },
			{ typeof(MapExporter), typeof(IMapExporter) },
			{ typeof(MapBoxTerritoryEventArgs), typeof(IMapBoxTerritoryEventArgs) },
			{ typeof(MapBox), typeof(IMapBox) },
			{ typeof(UiMap), typeof(IUiMap) },
		};

		[Theory]
		[MemberData(nameof(CoClassInterfaces))]
		public void CoClassImplementsItsInterfaceWhichCarriesTheDefaultInterfaceGuid(Type coClassInterface, Type defaultInterface)
		{
			// A missing CoClass attribute makes GetCustomAttribute return null, so the test fails
			// with a NullReferenceException rather than an assertion.
			Type coClass = coClassInterface.GetCustomAttribute<CoClassAttribute>().CoClass;

			Assert.True(coClass.IsClass);
			// This holds when the class implements the coclass interface, so new on that interface
			// yields an object of its type.
			Assert.True(coClassInterface.IsAssignableFrom(coClass));
			Assert.Equal(defaultInterface.GUID, coClassInterface.GUID);
		}
	}
}
