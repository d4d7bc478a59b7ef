using CalreVik.ExpertSystem;

namespace CalreVik.Packaging
{
	public class SerializeProjectGroupRule : Rule
	{
		public SerializeProjectGroupRule() : base(new InputElementInhibition())
		{
		}

		public override bool IsActiveInState(Environment env)
		{
			// Runs only at the input root and when the model is a project group, so it fires once
			// per group rather than once per input element.
			return    env.OutputModel != null
					&&  env.OutputModel is ProjectGroup
					&&  env.CurrentInputElement==env.InputModel;
		}

		public override void Execute(Environment env)
		{
			// Saving the state lets each project borrow CurrentOutputElement and have it restored
			// afterwards.
			env.PushState();

			// A project group is basically a list of projects. Here we pick the projects
			// up and serialize them via the expert

			ProjectGroup projectGroup=(ProjectGroup) env.OutputModel;
			
			foreach(Project p in projectGroup.Projects)
			{
				env.CurrentOutputElement=p;				
				// Each project is handed back to the expert so that project-level rules such as
				// serialization can fire on it.
				env.Expert.Process();
			}
													
			env.PopState();
		}
	}
}
