/*
 * A Template that also stores an arbitrary object passed by the subclass constructor and exposes
 * it read-only; parsing and rendering are the same as in Template.
 */
namespace CalreVik.Templates
{
	public class TraceableTemplate : Template
	{
		private object _relatedModelElement;
		
		protected TraceableTemplate( TemplateSource sourceKind, string template, string[] placeHolders, object relatedModelElement ) : base( sourceKind, template, placeHolders )
		{
			_relatedModelElement = relatedModelElement;
		}

		protected TraceableTemplate( string templateResourceName, System.Reflection.Assembly owningAssembly, string[] placeHolders, object relatedModelElement) : base( templateResourceName, owningAssembly, placeHolders )
		{
			_relatedModelElement = relatedModelElement;
		}

		/// <summary>
		/// Nothing in rendering reads this value.
		/// </summary>
		public object RelatedModelElement{ get{ return _relatedModelElement; } }
	}
}
