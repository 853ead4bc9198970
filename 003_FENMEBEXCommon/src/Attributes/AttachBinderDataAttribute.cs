/*
 * Marks any one code element, with no repeats and no inheritance, with a required Name, an
 * optional Value and an Order; EnumExtensions reads the Name back from enum members.
 */
using System;

namespace FENMEBEX.Common.Attributes;

[AttributeUsage(AttributeTargets.All, AllowMultiple = false, Inherited = false)]
public class AttachBinderDataAttribute : Attribute
{
	public string Name
	{
		get;
		set;
	}

	public string Value
	{
		get;
		set;
	}

	public int Order
	{
		get;
		set;
	}

	public AttachBinderDataAttribute(string name)
	{
		if (name == null)
		{
			throw null;
		}
		Name = name;
	}

	public AttachBinderDataAttribute(string name, string value)
	{
		// A null name or value ends in a NullReferenceException, because throw null throws one,
		// and no property is set before it.
		if (name == null)
		{
			throw null;
		}
		if (value != null)
		{
			Name = name;
			Value = value;
			return;
		}
		throw null;
	}

	public AttachBinderDataAttribute(string name, string value, int order)
	{
		if (name == null)
		{
			throw null;
		}
		if (value != null)
		{
			Name = name;
			Value = value;
			Order = order;
			return;
		}
		throw null;
	}
}
