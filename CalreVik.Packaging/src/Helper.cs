using System.IO;

namespace CalreVik.Packaging
{
	/// <summary>
	/// A class for helper functions for the serialization process.
	/// </summary>
	public sealed class Helper
	{

		//default constructor is overriden just to make the whole class static
		private Helper()
		{
		}

		/// <summary>
		/// Determines if a path does exist, and creates it in the case it doesn't
		/// </summary>
		/// <param name="path">the path to be assured</param>
		public static void EnsurePathExistence(string path)
		{
			// A null or empty path ends the recursion, which also happens when GetDirectoryName
			// reaches a root or a relative path with no parent.
			if (string.IsNullOrEmpty(path))
				return;
			if (! System.IO.Directory.Exists(path))  //if the directory does not exist, this ensures its existence
			{
				// Parents are created first, walking up until an existing folder is found.
				EnsurePathExistence(System.IO.Path.GetDirectoryName(path));
				System.IO.Directory.CreateDirectory(path);					
			}
		}
	}
}
