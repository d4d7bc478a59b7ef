/*
 * Marks a public field or property of a rule as a task parameter that Expert fills from the
 * environment's parameters by reflection. Every constructor feeds the three-argument one, so an
 * omitted name is null and an omitted flag is false. A null name is later replaced by the member
 * name.
 */
using System;

namespace CalreVik.ExpertSystem
{
	[AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
	public class ParameterAttribute : Attribute
	{
		/// <summary>
		/// Internal, so only this assembly reads the descriptor or renames it.
		/// </summary>
		internal ParameterDescriptor Descriptor;

		public ParameterAttribute()
			: this(null, null, false)
		{
		}

		public ParameterAttribute(string name)
			: this(name, null, false)
		{
		}

		public ParameterAttribute(string name, bool isRequired)
			: this(name, null, isRequired)
		{
		}

		public ParameterAttribute(string name, string documentation)
			: this(name, documentation, false)
		{
		}

		public ParameterAttribute(bool isRequired)
			: this(null, null, isRequired)
		{
		}

		public ParameterAttribute(string name, string documentation, bool isRequired)
		{
			Descriptor = new ParameterDescriptor(name, documentation, isRequired);
		}
	}
}
