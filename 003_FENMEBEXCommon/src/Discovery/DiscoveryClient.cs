using System.Net.Sockets;
using System.Runtime.CompilerServices;

namespace FENMEBEX.Common.Discovery;

public class DiscoveryClient
{
	private static UdpClient client;

	[MethodImpl(MethodImplOptions.NoInlining)]
	public DiscoveryClient()
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	static DiscoveryClient()
	{
		// Binds UDP port 50005 once per process; if the port is taken, type initialization fails.
		client = new UdpClient(50005);
	}
}
