/*
 * Connects to a remote server object over TCP, hooks a local client to its event and calls it.
 */
using Serverremote;
using System;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using clientremote;
namespace Myserver
{
	class Program
	{
		static void Main(string[] args)
		{
			
			TcpChannel channel=new TcpChannel(0);
           
			
	        
			ChannelServices.RegisterChannel(channel, false);
			
		
			// From here on, new server() returns a proxy to the object at this URL.
			RemotingConfiguration.RegisterWellKnownClientType(typeof (server), "tcp://localhost:9090/CallbackRemoting/HELLO");
			
			server  FG=new server();
			client cl=new client();
			FG.NumberChanged += new NumberChangedEventHandler(cl.OnNumberChanged);
			FG.DoSomething();
			FG.GetCount(cl);
			FG.InvokeClient(cl, 9, 9);
				// Blocks so that callbacks can still arrive.
				Console.ReadLine();
		}
	}
}
