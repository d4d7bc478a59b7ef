/*
 * Builds the input model for Engine from the task's string parameters.
 */
using System.Collections.Specialized;

namespace CalreVik.ExpertSystem
{
	public interface IModelProvider
	{
		object GetModel(StringDictionary parameters);
	}
}
