namespace CalreVik.Packaging
{
	/// <summary>
	/// Enumerate the possible targets for the project's compiled result
	/// </summary>
	public enum ProjectTarget
	{
		/// <summary>
		/// Lowercase names are kept as written.
		/// </summary>
		exe,library,winexe
	}
}
