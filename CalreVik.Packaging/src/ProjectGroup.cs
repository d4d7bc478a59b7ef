using System.Collections;

namespace CalreVik.Packaging
{
	/// <summary>
	/// a class representing a solution in the .NET Framework 1/2
	/// </summary>
	public class ProjectGroup : LocatableElement
	{
		ArrayList _projects;
		/// <summary>
		/// Starts with an empty project list that is filled later.
		/// </summary>
		public ProjectGroup() : base()
		{
			_projects=new ArrayList();
		}

        public ArrayList Projects
        {
            get {return _projects;}
        }
	}
}
