/*
 * Writes the current Project to disk when the current output element is a Project and input sits
 * at the root of the input model. The project's template text goes to FileName in a folder made of
 * OutputPath joined with the project's Path. Each GeneratedFile in Sources is written below that
 * same folder at its own FullPath.
 */
using System.IO;
using CalreVik.ExpertSystem;

namespace CalreVik.Packaging
{
	public class SerializeProjectRule : Rule
	{	
		
		[Parameter("outputPath", "Path to the directory were the generated files will "+
			 "be stored.", true)]
		public string OutputPath;

		public SerializeProjectRule() : base(new IOElementInhibition())
		{			
		}

		public override bool IsActiveInState(Environment env)
		{
			return    env.OutputModel != null
					&&  env.CurrentOutputElement is Project 
					&&  env.CurrentInputElement==env.InputModel;
		}

		public override void Execute(Environment env)
		{
            string fullfilename;
            Project currentProject = (Project)(env.CurrentOutputElement);
			// Casting a null element does not throw, so a null output element is caught here
			// instead.
			if (currentProject==null)
			{
				throw new System.ApplicationException("The output model is empty.");
			}
			string projectOutputPath=currentProject.Path;
			string targetPath=OutputPath;
			
			if (projectOutputPath!=null)
				targetPath=System.IO.Path.Combine(OutputPath,
					projectOutputPath);

#region Serialize Project
		StreamWriter outStream;	
		string projectText=currentProject.ToString();
		// A null or empty template result writes no project file, but the source files below are
		// still written.
		if (projectText!=null && projectText!="")
		{				
			// Serialize the project file
			Helper.EnsurePathExistence(targetPath);
			outStream=new System.IO.StreamWriter(
					System.IO.Path.Combine(targetPath,
							currentProject.FileName));
			try
			{
				outStream.Write(projectText);
			}
			finally
			{
				outStream.Close();
			}
		}
#endregion

#region Serialize other Files	contained in the project
			foreach (GeneratedFile genFile in currentProject.Sources)
			{
                fullfilename=System.IO.Path.Combine
							(targetPath,genFile.FullPath);		    
					
				// An existing file is left untouched unless the GeneratedFile asks for it to be
				// overwritten.
				if (genFile.OverwriteExistent
					|| ! System.IO.File.Exists(fullfilename))
				{
                    // Parent folders are created first, since a file's FullPath may include
                    // subfolders.
                    Helper.EnsurePathExistence
							(System.IO.Path.GetDirectoryName(fullfilename));
					if (env.VerboseLevel>=1)
						System.Console.WriteLine
							("SerializeProjectRule> writing file: "+fullfilename);
					outStream=new System.IO.StreamWriter(fullfilename);
					try
					{
						// Throws if FileContent was never set; the file is closed all the same.
						outStream.Write(genFile.FileContent.ToString());
					}
					finally
					{
						outStream.Close();
					}
				}
			}
#endregion
		}
	}
}
