/*
 * Holds an instance specification's classifiers, slots, deployments, deployed elements and an
 * optional value specification. All four sets are built in the constructor. Slots and deployments
 * are attached to OwnedElement, and deployments are also attached to ClientDependency. Reference
 * cleanup removes a deleted element from the classifier set.
 */
using System;
using CalreVik.Mof2.Collections;
using CalreVik.Uml2.Serialization;

namespace CalreVik.Uml2
{
internal class __ImplInstanceSpecification : __ImplPackageableElement, InstanceSpecification
{
    private MixedSet _classifier;
    private MixedSet _deployedElement;
    private MixedSet _deployment;
    private MixedSet _slot;
    private ValueSpecification _specification;


    #region Constructors
    internal __ImplInstanceSpecification()
        : base()
    {
        _slot = Create.MixedSet();
        _classifier = Create.MixedSet();
        _deployment = Create.MixedSet();
        _deployedElement = Create.MixedSet();
        // Deployments count both as owned elements and as client dependencies, so a deployment
        // added here appears in both derived collections.
        OwnedElement.AddSubcollection(_deployment);
        ClientDependency.AddSubcollection(_deployment);
        OwnedElement.AddSubcollection(_slot);
    }
    #endregion

    #region Properties
    public MixedSet DeployedElement
    {
        get
        {
            return _deployedElement;
        }
    }
    public MixedSet Deployment
    {
        get
        {
            return _deployment;
        }
    }
    public MixedSet Classifier
    {
        get
        {
            return _classifier;
        }
    }
    public MixedSet Slot
    {
        get
        {
            return _slot;
        }
    }
    public ValueSpecification Specification
    {
        get
        {
            return _specification;
        }
        set
        {
            _specification = value;
        }
    }
    #endregion
    internal static void  CloneProperties(InstanceSpecification original, InstanceSpecification clone)
    {
        throw new NotImplementedException();
    }
    protected override void  DeleteAllReferencesToOnly(object element)
    {
        base.DeleteAllReferencesToOnly(element);
        // At this level only the classifier set is cleaned, after the base class has done its own
        // cleanup.
        _classifier.Remove(element);
    }
}
}
