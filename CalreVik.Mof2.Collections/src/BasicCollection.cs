using System.Collections;

namespace CalreVik.Mof2.Collections
{
	/// <summary>
	/// Collection that accepts elements directly, and supports bulk addition that skips existing
	/// elements.
	/// </summary>
	public interface BasicCollection : Collection, ISerializableCollection
	{
    #region AddRange(IEnumerable col)
    /// <summary>
    /// Adds the elements of the provided collection, that do not already exist in this collection, to the end of the collection.
    /// </summary>
    /// <param name="collection">The collection of objects to be added.</param>
    void AddRange(IEnumerable collection);
    #endregion //AddRange()
	}
}
