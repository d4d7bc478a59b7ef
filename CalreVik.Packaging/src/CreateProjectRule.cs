/*
 * Creates the root Project while no output model exists, naming it after ProjectNamespace and
 * setting it as both the output model and the current output element.
 */
using CalreVik.ExpertSystem;

namespace CalreVik.Packaging
{
    public class CreateProjectRule : Rule
    {
		[Parameter("projectNamespace", "Project root namespace",
			false)]
		public string ProjectNamespace;

		public CreateProjectRule() : base(new InputElementInhibition())
		{
		}

		public override bool IsActiveInState(Environment env)
		{
            // Once Execute sets OutputModel, this returns false from then on.
            return (env.OutputModel==null);
		}

		public override void Execute(Environment env)
		{
			Project outputProject=new Project();			
			outputProject.Name=ProjectNamespace;						
			env.OutputModel=outputProject;
			env.CurrentOutputElement=outputProject;
		}
	}
}
