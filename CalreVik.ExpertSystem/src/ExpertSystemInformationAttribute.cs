/*
 * Class-level metadata giving an expert system a name, a purpose text and a flag for whether it is
 * meant for final users. Every constructor passes through the three-argument one, using null for
 * omitted text and false for an omitted flag. The fields are readonly, so the values are fixed
 * once the attribute is built.
 */
using System;

namespace CalreVik.ExpertSystem
{
	[AttributeUsage(AttributeTargets.Class)]
	public class ExpertSystemInformationAttribute : Attribute
	{
		public readonly bool IsIntendedForFinalUser;
		public readonly string Name;
		public readonly string Purpose;

		public ExpertSystemInformationAttribute()
			: this(null, null, false)
		{
		}

		public ExpertSystemInformationAttribute(string name)
			: this(name, null, false)
		{
		}

		public ExpertSystemInformationAttribute(string name, bool isIntendedForFinalUser)
			: this(name, null, isIntendedForFinalUser)
		{
		}

		public ExpertSystemInformationAttribute(string name, string purpose)
			: this(name, purpose, false)
		{
		}

		/// <summary>
		/// A lone bool selects this overload, leaving both name and purpose null.
		/// </summary>
		public ExpertSystemInformationAttribute(bool isIntendedForFinalUser)
			: this(null, null, isIntendedForFinalUser)
		{
		}

		public ExpertSystemInformationAttribute(string name, string purpose, bool isIntendedForFinalUser)
		{
			IsIntendedForFinalUser = isIntendedForFinalUser;
			Name = name;
			Purpose = purpose;
		}
	}
}
