namespace CalreVik.Packaging
{
	public class GeneratedFile : LocatableElement
	{
		private object _fileContent;
		private bool _overwriteExistent;

		public GeneratedFile()
		{
		}

		/// <summary>
		/// The content starts as null and must be set before serialization, which calls ToString on
		/// it.
		/// </summary>
		public GeneratedFile(string fileName, string relPath, 
			bool overwriteExistent) : base(fileName, relPath)
		{
			this._fileContent=null;
			this._overwriteExistent=overwriteExistent;
		}

		public GeneratedFile(string fileName, string relPath,object fileContent, 
			bool overwriteExistent) : base(fileName, relPath)
		{
			this._fileContent=fileContent;
			this._overwriteExistent=overwriteExistent;
		}

		/// <summary>
		/// the file content of this element
		/// </summary>
		/// <value>the actual file content of this element</value>
		public object FileContent
		{
			get {return _fileContent;}
			set {_fileContent=value;}
		}

		/// <summary>
		/// indicates if the generator should overwrite the current file in case the file exists
		/// </summary>
		/// <value>true in case the serializer should overwrite the current file, false
		/// in case the file exists
		/// </value>
		public bool OverwriteExistent
		{
			get {return _overwriteExistent;}
			set {_overwriteExistent=value;}
		}

	}
}
