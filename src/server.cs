/*
 * Hosts one shared counter object over TCP remoting on the loopback address. DoSomething
 * increments the count and pushes it to each NumberChanged subscriber, while GetCount and
 * InvokeClient call back a passed client reference directly. Main registers the channel and
 * singleton service, then blocks until input.
 */
using System;
using System.Collections;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using System.Runtime.Serialization.Formatters;
using clientremote;
namespace Serverremote
{
	public delegate void NumberChangedEventHandler(int number);
	public class server : MarshalByRefObject
	{
		int count;
		public event NumberChangedEventHandler NumberChanged;
		public void DoSomething()
		{
			count++;
			foreach (NumberChangedEventHandler handler in NumberChanged.GetInvocationList())
				try
				{
					handler(count);
				}
				catch
				{
					// Any handler that throws is dropped from later notifications.
					NumberChanged -= handler;
				}
		}
		public void GetCount(client cl)
		{
			cl.OnNumberChanged(count);
		}
		public void InvokeClient(client cl, int a, int b)
		{
			cl.OnNumberChanged(a + b);
		}
		public override object InitializeLifetimeService()
		{
			// A null lease keeps the singleton alive until the process exits.
			return null;
		}
		static void Main()
		{
			ChannelServices.RegisterChannel(new TcpChannel(new Hashtable { { "port", 9090 }, { "bindTo", "127.0.0.1" } }, null,
				new BinaryServerFormatterSinkProvider { TypeFilterLevel = TypeFilterLevel.Full }), false);
			RemotingConfiguration.RegisterWellKnownServiceType(typeof (server), "CallbackRemoting/HELLO", WellKnownObjectMode.Singleton);
			Console.ReadLine();
		}
	}
}
