/*
 * Name, documentation and required flag of one rule parameter, as Expert.Parameters reports them.
 */
namespace CalreVik.ExpertSystem
{
	public class ParameterDescriptor
	{
		public bool IsRequired;
		public string Name;
		public string Documentation;

		public ParameterDescriptor(string name, string documentation, bool isRequired)
		{
			IsRequired = isRequired;
			Name = name;
			Documentation = documentation;

		}
	}
}
