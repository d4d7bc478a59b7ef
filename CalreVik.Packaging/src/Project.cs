/*
 * Project is a Template that also holds a name, an optional relative path and file name, an owning
 * ProjectGroup, and lists of references, resources and sources. Each constructor hands its
 * template arguments to the base and then calls Init, so the three lists are never null. The
 * parameterless constructor uses an empty text template with no placeholders.
 */
using System.Collections;
using CalreVik.Templates;
using System.IO;
using System.Reflection;

namespace CalreVik.Packaging
{

	public class Project : Template
	{

		private string _filename;
		private string _name;
		private string _path;
		private ProjectGroup _projectGroup;
		private ArrayList _references;
		private ArrayList _resources;
		private ArrayList _sources;

		public Project() : base(TemplateSource.Text,
			/* Template data */"",
			/* PlaceHolders   */new string [] {})
		{
			Init();
		}

		public Project(TemplateSource sourceKind, string template, string[] placeHolders)
			: base(sourceKind, template, placeHolders)
		{			
			Init();			
		}

		public Project(string templateResourceName, 
			Assembly owningAssembly, string[] placeHolders)
			: base(templateResourceName, owningAssembly, placeHolders)
		{			
			Init();			
		}

		public string FileName
		{
			// With no FileName set, the project's Name serves as its file name.
			get {return (this._filename!=null) ? this._filename : this._name;}
			set {_filename=value;}
		}

		public string FullPath
		{
			get 
			{
				// With no Path, FullPath is just FileName; Path "src" and Name "App" combine to
				// "src\App" on Windows.
				if (_path==null)
					return FileName;
				return System.IO.Path.Combine(_path,
					this.FileName);
			}
		}
		
		public string Name
		{
			get { return _name; }
			set { _name=value;  }
		}

		public string Path
		{
			get { return _path; }
			set { _path=value; }
		}

		public ProjectGroup ProjectGroup
		{
			get { return _projectGroup; }
			set { _projectGroup=value; }
		}
		
		public ArrayList References
		{
			get {return _references;}
		}
		public ArrayList Resources
		{
			get {return _resources;}
		}

		public ArrayList Sources
		{
			get {return _sources;}
		}

		private void Init()
		{
			this._references=new ArrayList();
			this._resources=new ArrayList();
			this._sources=new ArrayList();			
		}
	}
}
