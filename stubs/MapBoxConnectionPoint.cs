// Stand-in for the native MapBox control's connection point, which the product's map engine serves on Windows
// and which is not part of this project: one connection point for the interface id it is given, the sinks that
// are advised to it, and the MapBox's own part, raising an event on every advised sink.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace Dorlalix.P5.Interop.Stubs
{
	public sealed class MapBoxConnectionPoint : IConnectionPointContainer, IConnectionPoint
	{
		// CONNECT_E_NOCONNECTION: what a COM object answers for an interface id or a cookie it does not know.
		private const int ConnectENoConnection = unchecked((int)0x80040200);

		private readonly Guid m_InterfaceId;
		private readonly Dictionary<int, object> m_Sinks = new Dictionary<int, object>();
		private int m_LastCookie;

		public MapBoxConnectionPoint(Guid interfaceId)
		{
			m_InterfaceId = interfaceId;
		}

		public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
		{
			if (riid != m_InterfaceId)
				throw new COMException("The MapBox has no connection point for " + riid + ".", ConnectENoConnection);
			ppCP = this;
		}

		public void Advise(object pUnkSink, out int pdwCookie)
		{
			pdwCookie = ++m_LastCookie;
			m_Sinks.Add(pdwCookie, pUnkSink);
		}

		public void Unadvise(int dwCookie)
		{
			if (!m_Sinks.Remove(dwCookie))
				throw new COMException("No sink is advised with cookie " + dwCookie + ".", ConnectENoConnection);
		}

		// Raises an event on every advised sink, handing each sink to the call.
		public void Raise(Action<object> call)
		{
			foreach (object sink in new List<object>(m_Sinks.Values))
				call(sink);
		}

		public void GetConnectionInterface(out Guid pIID)
		{
			pIID = m_InterfaceId;
		}

		public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
		{
			ppCPC = this;
		}

		public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
		{
			throw new NotImplementedException();
		}

		public void EnumConnections(out IEnumConnections ppEnum)
		{
			throw new NotImplementedException();
		}
	}
}
