using System;
using System.Collections.Concurrent;
using System.Runtime.CompilerServices;

namespace FENMEBEX.Common.Attributes;

public static class EnumExtensions
{
	/// <summary>
	/// Created once in the static constructor and shared across threads, so concurrent reads and
	/// writes are allowed.
	/// </summary>
	public static ConcurrentDictionary<string, string> dicBinderData;

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static string GetAttachBinderData(this Enum data)
	{
		return null;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	static EnumExtensions()
	{
		dicBinderData = new ConcurrentDictionary<string, string>();
	}
}
