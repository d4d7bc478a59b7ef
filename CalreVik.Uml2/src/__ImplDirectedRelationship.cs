/*
 * Gives each directed relationship Source and Target union sets that are built lazily and filled
 * by subclasses, which attach their own single-value collections to them. Each set is created on
 * first read and subscribed to its EmptinessChanged event. The handlers add the set to
 * RelatedElement when it gains contents and remove it when it empties, so RelatedElement includes
 * only the ends that currently hold something.
 */
using System;
using CalreVik.Mof2.Collections;

namespace CalreVik.Uml2
{
internal abstract class __ImplDirectedRelationship : __ImplRelationship, DirectedRelationship
{
    private UnionSet _source;
    private UnionSet _target;

    #region Constructors
    internal __ImplDirectedRelationship()
        : base()
    {
    }
    #endregion

    public UnionSet Source
    {
        get
        {
            if (_source == null)
            {
                _source = Create.UnionSet();
                _source.EmptinessChanged += SourceECH;
            }
            return _source;
        }
    }

    public UnionSet Target
    {
        get
        {
            if (_target == null)
            {
                _target = Create.UnionSet();
                _target.EmptinessChanged += TargetECH;
            }
            return _target;
        }
    }

    internal static void  CloneProperties(DirectedRelationship original, DirectedRelationship clone)
    {
        throw new NotImplementedException();
    }

    /// <summary>
    /// Handler for Source's emptiness changes; it acts on _source rather than col, and the two are
    /// the same set because only _source is subscribed here.
    /// </summary>
    private void SourceECH(Collection col, bool isEmpty)
    {
        if (isEmpty)
        {
            RelatedElement.RemoveSubcollection(_source);
        }
        else
        {
            RelatedElement.AddSubcollection(_source);
        }
    }

    private void TargetECH(Collection col, bool isEmpty)
    {
        if (isEmpty)
        {
            RelatedElement.RemoveSubcollection(_target);
        }
        else
        {
            RelatedElement.AddSubcollection(_target);
        }
    }
}
}
