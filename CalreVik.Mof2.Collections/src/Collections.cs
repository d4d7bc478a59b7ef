using System.Collections ;

namespace CalreVik.Mof2.Collections
{
    /// <summary>
    /// Raised with the collection whose emptiness flipped; isEmpty is its new state, true when it
    /// has just become empty.
    /// </summary>
    public delegate void EmptinessStateChangeEventHandler (Collection collection, bool isEmpty) ;

    public interface Collection : IList, ISerializableCollection
    {
        event EmptinessStateChangeEventHandler EmptinessChanged ;
    }

    public interface ISerializableCollection
    {
        /// <summary>
        /// Returns only the elements held directly, not those gathered from subcollections.
        /// </summary>
        IEnumerable GetNonDerivedElements () ;
    }

    public interface INamedElement
    {
        string PublicName {get;}
    }

    public interface  NamedElementSet : UnionCollection, MixedSet, UnionSet
    {
        NamedElementSet GetByName (string name) ;
        /// <summary>
        /// Returns one element where GetByName returns a set of matches.
        /// </summary>
        INamedElement GetFirstByName (string name) ;
    }

    public interface UnionCollection : Collection
    {
        void AddSubcollection (Collection col) ;
        void RemoveSubcollection (Collection col) ;
    }

    internal interface InternalUnionCollection
    {
       IEnumerable Subcollections {get;}
    }

    internal delegate object  PropertyGetterDelegate () ;

    /// <summary>
    /// A set that holds its own elements directly; duplicates are rejected.
    /// </summary>
    public interface BasicSet : BasicCollection
    {
    }

    /// <summary>
    /// A set whose elements all come from its subcollections.
    /// </summary>
    public interface UnionSet : UnionCollection
    {
    }

    /// <summary>
    /// A set that holds its own elements and those of its subcollections.
    /// </summary>
    public interface MixedSet : BasicSet, UnionSet
    {
    }
}
