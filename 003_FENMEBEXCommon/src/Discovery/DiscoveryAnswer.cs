using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace FENMEBEX.Common.Discovery;

/// <summary>
/// Answers discovery requests on UDP port 50005 with this machine's address, as UTF-8 text.
/// </summary>
public static class DiscoveryAnswer
{
	private static int started;

	/// <summary>
	/// Starts Answer on a background thread, once per process.
	/// </summary>
	public static void Init()
	{
		if (Interlocked.Exchange(ref started, 1) == 0)
		{
			new Thread(Answer) { IsBackground = true }.Start();
		}
	}

	private static void Answer()
	{
		UdpClient server;
		try
		{
			server = new UdpClient(50005);
		}
		catch (SocketException)
		{
			// Another answerer on this machine already holds the port.
			return;
		}
		while (true)
		{
			try
			{
				IPEndPoint sender = null;
				server.Receive(ref sender);
				byte[] answer = Encoding.UTF8.GetBytes(Utils.GetLocalIpAddressV2() ?? "");
				server.Send(answer, answer.Length, sender);
			}
			catch (SocketException)
			{
				// An earlier sender that has gone away is reported here; wait for the next one.
			}
		}
	}
}
