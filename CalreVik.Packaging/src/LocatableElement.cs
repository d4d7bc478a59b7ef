using System.IO;

namespace CalreVik.Packaging
{
	/// <summary>
	/// this is an abstract element with a name and a relative output path.
	/// This class also provides the required methods to set and retreive
	/// its values.
	/// </summary>

	public abstract class LocatableElement
	{

		string _name;
		string _path;
	
		protected LocatableElement()
		{
		}

		protected LocatableElement(string name, string path)
		{
			this._name=name;
			this._path=path;
		}
		
		/// <summary>
		/// the name of the element
		/// </summary>
		/// <value>the actual name of this element</value>
		public string Name
		{
			get {return _name;}
			set {_name=value;}
		}

		/// <summary>
		/// the relative output path of the element
		/// </summary>
		/// <value>the path to the source's folder relative to the root folder indicated
		/// for the solution to be placed
		/// </value>
		public string Path
		{
			get {return _path;}
			set {_path=value;}
		}

        /// <summary>
        /// The full path to the file relative to the root for the solution.
        /// </summary>
        public string FullPath
        {
            get
            {
                // With no path the bare name is returned, so the element sits directly in the root
                // folder.
                if (_path==null)
                    return _name;
                // For example, path "src" and name "A.cs" give "src\A.cs" on Windows.
                return System.IO.Path.Combine(_path, _name);
            }
        }

	}
}
