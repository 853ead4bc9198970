/*
 * Binds UDP port 50005, the port DiscoveryAnswer listens on, once per process when the class is
 * first used.
 */
using System.Net.Sockets;

namespace FENMEBEX.Common.Discovery;

public class DiscoveryClient
{
	private static UdpClient client;

	public DiscoveryClient()
	{
	}

	static DiscoveryClient()
	{
		client = new UdpClient(50005);
	}
}
