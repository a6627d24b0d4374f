/*
 * Drives the MapBox event provider through the stub connection point: handlers change on the
 * IMapBoxEvents_Event from ComEventProviders.Create, and Raise calls IMapBoxEvents methods on, or
 * counts, the advised sinks. xUnit builds a new instance for each test, so each test starts with
 * fresh state.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Dorlalix.P5.Interop.Forms;
using Dorlalix.P5.Interop.Map;
using Dorlalix.P5.Interop.Stubs;
using Xunit;

namespace Dorlalix.P5.Interop.Map.Tests
{
	public class MapBoxEventsTests
	{
		private readonly MapBoxConnectionPoint m_MapBox = new MapBoxConnectionPoint(typeof(IMapBoxEvents).GUID);
		private readonly IMapBoxEvents_Event m_Events;

		public MapBoxEventsTests()
		{
			m_Events = ComEventProviders.Create<IMapBoxEvents_Event>(m_MapBox);
		}

		[Fact]
		public void EachEventReachesItsOwnHandlerWithTheSenderAndArgsRaised()
		{
			var received = new List<(string, object, object)>();
			// Subscribes a recording handler to all 18 events by reflection.
			foreach (EventInfo e in typeof(IMapBoxEvents_Event).GetEvents())
				e.AddEventHandler(m_Events, Handler.For(e, received));

			var raised = new List<(string, object, object)>();
			foreach (MethodInfo method in typeof(IMapBoxEvents).GetMethods())
			{
				object sender = new object(), args = new Args();
				// Each method is invoked on every advised sink; received matches raised only if
				// exactly one sink, the one for that event, passes the call on and the others
				// ignore it.
				m_MapBox.Raise(sink => method.Invoke(sink, new[] { sender, args }));
				raised.Add((method.Name, sender, args));
			}

			Assert.Equal(18, raised.Count);
			// The tuples compare sender and args by reference, since object and Args keep default
			// equality, so a handler that got other instances fails the test.
			Assert.Equal(raised, received);
		}

		[Fact]
		public void RemovingOneOfTwoHandlersLeavesTheOther()
		{
			var got = new List<string>();
			IMapBoxEvents_OnTerritoryClickEventHandler first = (sender, args) => got.Add("first");
			IMapBoxEvents_OnTerritoryClickEventHandler second = (sender, args) => got.Add("second");
			m_Events.OnTerritoryClick += first;
			m_Events.OnTerritoryClick += second;

			m_Events.OnTerritoryClick -= first;
			m_MapBox.Raise(sink => ((IMapBoxEvents)sink).OnTerritoryClick(m_MapBox, new Args()));

			Assert.Equal(new[] { "second" }, got);
		}

		[Fact]
		public void RemovingAHandlerThatWasNotAddedChangesNothing()
		{
			IMapBoxEvents_OnClickEventHandler added = (sender, args) => { }, other = (sender, args) => { };
			// Removes an unadded handler before any sink exists, again once one sink is advised,
			// and from an event never subscribed; none of these may throw or unadvise the sink.
			m_Events.OnClick -= other;
			m_Events.OnClick += added;

			m_Events.OnClick -= other;
			m_Events.OnDblClick -= (sender, args) => { };

			int sinks = 0;
			m_MapBox.Raise(sink => sinks++);
			Assert.Equal(1, sinks);
		}

		[Fact]
		public void DisposeUnadvisesEverySinkStillAdvised()
		{
			m_Events.OnClick += (sender, args) => { };
			m_Events.OnClick += (sender, args) => { };
			m_Events.OnTerritoryClick += (sender, args) => { };

			((IDisposable)m_Events).Dispose();

			int sinks = 0;
			m_MapBox.Raise(sink => sinks++);
			Assert.Equal(0, sinks);
		}

		private sealed class Handler
		{
			private readonly string m_Event;
			private readonly List<(string, object, object)> m_Received;

			private Handler(string name, List<(string, object, object)> received)
			{
				m_Event = name;
				m_Received = received;
			}

			public void Record<TArgs>(object sender, TArgs args) => m_Received.Add((m_Event, sender, args));

			public static Delegate For(EventInfo e, List<(string, object, object)> received)
			{
				// Closes Record over the delegate's second parameter type so the method fits
				// CreateDelegate for that event's delegate type.
				Type argsType = e.EventHandlerType.GetMethod("Invoke").GetParameters()[1].ParameterType;
				MethodInfo record = typeof(Handler).GetMethod(nameof(Record)).MakeGenericMethod(argsType);
				return Delegate.CreateDelegate(e.EventHandlerType, new Handler(e.Name, received), record);
			}
		}

		/// <summary>
		/// Implements every event-args interface, so one instance fits any of the 18 IMapBoxEvents
		/// methods.
		/// </summary>
		private sealed class Args : Forms.EventArgs, KeyEventArgs, KeyPressEventArgs, KeyPreviewEventArgs, MouseEventArgs,
			MouseClickEventArgs, MouseWheelEventArgs, DragEventArgs, BeginDragEventArgs, MapBoxTerritoryEventArgs
		{
			public void Create(int TerritoryId)
			{
			}
		}
	}
}
