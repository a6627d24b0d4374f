// The MapBox's events as a caller uses them. On Windows the MapBox is the native engine's control and the runtime
// makes its event provider; here both are the stand-ins in stubs/, and the library's own provider and sinks run.
using System;
using Dorlalix.P5.Interop.Forms;
using Dorlalix.P5.Interop.Map;
using Dorlalix.P5.Interop.Stubs;

var mapBox = new MapBoxConnectionPoint(typeof(IMapBoxEvents).GUID);
IMapBoxEvents_Event events = ComEventProviders.Create<IMapBoxEvents_Event>(mapBox);

IMapBoxEvents_OnClickEventHandler onClick =
	(sender, args) => Console.WriteLine($"OnClick from {sender.GetType().Name}: {args}");
events.OnClick += onClick;
events.OnTerritoryClick += (sender, args) => Console.WriteLine($"OnTerritoryClick from {sender.GetType().Name}: {args}");

var territory = new TerritoryClick();
territory.Create(7);
mapBox.Raise(sink => ((IMapBoxEvents)sink).OnClick(mapBox, new Click(120, 45)));
mapBox.Raise(sink => ((IMapBoxEvents)sink).OnTerritoryClick(mapBox, territory));

events.OnClick -= onClick;
mapBox.Raise(sink => ((IMapBoxEvents)sink).OnClick(mapBox, new Click(10, 10)));

((IDisposable)events).Dispose();

sealed class Click : MouseEventArgs
{
	private readonly int m_X, m_Y;

	public Click(int x, int y)
	{
		m_X = x;
		m_Y = y;
	}

	public override string ToString() => $"click at {m_X},{m_Y}";
}

sealed class TerritoryClick : MapBoxTerritoryEventArgs
{
	private int m_TerritoryId;

	public void Create(int TerritoryId) => m_TerritoryId = TerritoryId;

	public override string ToString() => $"territory {m_TerritoryId}";
}
