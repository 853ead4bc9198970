using System.Runtime.CompilerServices;

namespace FENMEBEX.Common.Discovery;

public static class DiscoveryAnswer
{
	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void Init()
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private static void Answer()
	{
	}
}
