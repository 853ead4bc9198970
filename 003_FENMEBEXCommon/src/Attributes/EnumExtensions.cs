using System;
using System.Collections.Concurrent;

namespace FENMEBEX.Common.Attributes;

public static class EnumExtensions
{
	/// <summary>
	/// Created once in the static constructor and shared across threads, so concurrent reads and
	/// writes are allowed.
	/// </summary>
	public static ConcurrentDictionary<string, string> dicBinderData;

	/// <summary>
	/// The Name of the AttachBinderDataAttribute on this enum member, or null where it has none.
	/// Each answer is kept under the enum's type and member name and read from there next time.
	/// </summary>
	public static string GetAttachBinderData(this Enum data)
	{
		Type type = data.GetType();
		return dicBinderData.GetOrAdd(type.FullName + "." + data, key =>
		{
			var field = type.GetField(data.ToString());
			var attribute = field == null ? null : (AttachBinderDataAttribute)Attribute.GetCustomAttribute(field, typeof(AttachBinderDataAttribute));
			return attribute?.Name;
		});
	}

	static EnumExtensions()
	{
		dicBinderData = new ConcurrentDictionary<string, string>();
	}
}
