
/*
 * Implements classifier state and the generalization queries built on it. Each collection field is
 * created on first use; some link under a parent set as soon as they exist (Attribute under
 * Feature under Member), others link under OwnedElement, OwnedMember, RedefinedElement or
 * ClientDependency only while they hold elements, through EmptinessChanged handlers. Ancestry
 * flows from Generalization through Parents and AllParents into ConformsTo, InheritedMember and
 * AllFeatures. The serialization overrides call the base first, then write flags only when true
 * and collections only if they were ever created.
 */
namespace CalreVik.Uml2
{
   using System;

   using CalreVik.Mof2.Collections;
   using CalreVik.Uml2.Serialization;

   internal abstract class __ImplClassifier : __ImplNamespace, Classifier
   {
      /// <summary>
      /// Null until first read; the getters below create their collection on demand, so code in
      /// this class should go through the property unless a null field is meant to signal that the
      /// set was never used, as in the serialization methods.
      /// </summary>
      UnionSet _attribute;
      SingleValueCollection _class;
      UnionSet _feature;
      MixedSet _general;
      MixedSet _generalization;
      MixedSet _occurrence;
      MixedSet _ownedUseCase;
      TemplateParameter _owningParameter;
      Package _package;
      MixedSet _powertypeExtent;
      MixedSet _redefinedClassifier;
      UnionSet _redefinitionContext;
      UnionSet _redefinedElement;
      CollaborationOccurrence _representation;
      MixedSet _substitution;
      TemplateParameter _templateParameter;

      /// <summary>
      /// Classifier derives from __ImplNamespace rather than __ImplRedefinableElement, so IsLeaf,
      /// RedefinedElement and RedefinitionContext are kept here again.
      /// </summary>
      bool _isAbstract;
      bool _isLeaf;

      internal __ImplClassifier()
      {  		
      }

      public bool IsLeaf
      {
         get { return _isLeaf; }
         set { _isLeaf = value; }
      }
      
      public UnionSet RedefinedElement
      {
         get
         {
            if (_redefinedElement == null)
            {
               _redefinedElement = Create.UnionSet();
            }
            return _redefinedElement;            
         }
      }
      
      public UnionSet RedefinitionContext
      {
         get
         {
            if (_redefinitionContext == null)
            {
               _redefinitionContext = Create.UnionSet();
            }
            return _redefinitionContext;            
         }
      }
      
      public TemplateParameter OwningParameter
      {
         get { return _owningParameter; }
         set { _owningParameter = value; }
      }
      
      public TemplateParameter TemplateParameter
      {
         get { return _templateParameter; }
         set { _templateParameter = value; }
      }
      
      public Package Package
      {
         get { return _package; }
         set
         {
            // Setting the package also makes it the owner and the namespace through the inherited
            // fields; setting null clears all three.
            _owner = value;
            _namespace = value;
            _package = value;
         }
      }
      
      public UnionSet Attribute
      {
         get
         {
            if (_attribute == null)
            {
               _attribute = Create.UnionSet();
               // Reading Feature here also creates it, and Feature links itself under Member, so
               // the first read of Attribute builds the chain Attribute, Feature, Member.
               this.Feature.AddSubcollection(_attribute);
            }
            return _attribute;            
         }
      }
      
      /// <summary>
      /// Held in a SingleValueCollection so the owning class can sit inside RedefinitionContext;
      /// the getter casts its Value back to Class and yields null before the first set.
      /// </summary>
      internal Class Class
      {
         get { return _class != null ? (Class)_class.Value : null; }
         set
         {
            // The holder is made and linked once; later sets only replace its Value and repoint
            // _namespace and _owner.
            if (_class == null)
            {
               _class = new SingleValueCollection();
               RedefinitionContext.AddSubcollection(_class);
            }
            _class.Value = value;
            _namespace = value;
            _owner = value;
         }
      }
      
      public UnionSet Feature
      {
         get
         {
            if (_feature == null)
            {
               _feature = Create.UnionSet();
               this.Member.AddSubcollection(_feature);
            }
            return _feature;            
         }
      }
      
      public MixedSet General
      {
         get
         {
            if (_general == null)
            {
               _general = Create.MixedSet();
            }
            return _general;            
         }
      }
      
      public MixedSet Generalization
      {
         get
         {
            if (_generalization == null)
            {
               _generalization = Create.MixedSet();
               // The handler links this set under OwnedElement only while it holds elements; see
               // GeneralizationECH.
               _generalization.EmptinessChanged += GeneralizationECH;
            }
            return _generalization;            
         }

      }
      
      public bool IsAbstract
      {
         get { return _isAbstract; }
         set { _isAbstract = value; }
      }
      
      public MixedSet Occurrence
      {
         get
         {
            if (_occurrence == null)
            {
               _occurrence = Create.MixedSet();
               _occurrence.EmptinessChanged += OccurrenceECH;
            }
            return _occurrence;            
         }
      }
      
      public MixedSet OwnedUseCase
      {
         get
         {
            if (_ownedUseCase == null)
            {
               _ownedUseCase = Create.MixedSet();
               _ownedUseCase.EmptinessChanged += OwnedUseCaseECH;
            }
            return _ownedUseCase;            
         }
      }
   
      public MixedSet PowertypeExtent
      {
         get
         {
            if (_powertypeExtent == null)
            {
               _powertypeExtent = Create.MixedSet();
            }
            return _powertypeExtent;            
         }
      }
      
      public MixedSet RedefinedClassifier
      {
         get
         {
            if (_redefinedClassifier == null)
            {
               _redefinedClassifier = Create.MixedSet();
               _redefinedClassifier.EmptinessChanged += RedefinedClassifierECH;
            }
            return _redefinedClassifier;            
         }
      }
      
      public CollaborationOccurrence Representation
      {
         get { return _representation; }
         set { _representation = value; }
      }
      
      public MixedSet Substitution
      {
         get
         {
            if (_substitution == null)
            {
               _substitution = Create.MixedSet();
               _substitution.EmptinessChanged += SubstitutionECH;
            }
            return _substitution;            
         }
      }

      public virtual bool IsConsistentWith(RedefinableElement redefinee)
      {
         return false;
      }
      
      public bool ConformsTo(Type other)
      {
         return false;
      }

      /// <summary>
      /// True when other is this classifier or one of its ancestors; null conforms to nothing.
      /// </summary>
      public bool ConformsTo(Classifier other)
      {
         // Example: if A generalizes to B and B to C, A.ConformsTo(C) finds C in AllParents() =
         // {B, C} and returns true; C.ConformsTo(A) returns false.
         return other == this || AllParents().Contains(other);
      }

      public bool IsRedefinitionContextValid(RedefinableElement redefinable)
      {
         return __ImplRedefinableElement.IsRedefinitionContextValid(this, redefinable);
      }

      /// <summary>
      /// Derived on each read from the parents' inheritable members.
      /// </summary>
      public BasicSet InheritedMember
      {
         get
         {
            BasicSet inhs = CalreVik.Mof2.Collections.Create.BasicSet();
            foreach (Classifier parent in Parents())
            {
               // Each parent supplies its own members plus what it inherited itself, filtered by
               // this classifier's visibility, so the walk recurses up the whole hierarchy through
               // InheritableMembers.
               inhs.AddRange(parent.InheritableMembers(this));
            }
            // Inherit returns its argument unchanged, so the result is exactly the set gathered
            // above.
            return Inherit(inhs);
         }
      }

      /// <summary>
      /// The features among the owned and inherited members.
      /// </summary>
      public BasicSet AllFeatures()
      {
         BasicSet features = CalreVik.Mof2.Collections.Create.BasicSet();
         // Owned members come first, then inherited ones; the Contains checks keep a feature
         // reached by both routes from being added twice.
         foreach (object member in this.Member)
         {
            if (member is Feature && !features.Contains(member)) features.Add(member);
         }
         foreach (object member in InheritedMember)
         {
            if (member is Feature && !features.Contains(member)) features.Add(member);
         }
         return features;
      }

      /// <summary>
      /// The general classifiers of the generalizations, direct or indirect.
      /// </summary>
      public BasicSet AllParents()
      {
         // Starts from a fresh set of direct parents and adds each parent's ancestors. Example: A
         // to B, B to C and A to D gives {B, D}, plus B's {C}, plus D's empty set, so B, D and C.
         BasicSet parents = Parents();
         foreach (Classifier parent in Parents())
         {
            parents.AddRange(parent.AllParents());
         }
         return parents;
      }

      public BasicSet Inherit(BasicSet inhs)
      {
         return inhs;
      }

      /// <summary>
      /// The members, owned and inherited, of this classifier that c, a specialization of it, can see.
      /// </summary>
      public BasicSet InheritableMembers(Classifier c)
      {
         BasicSet members = CalreVik.Mof2.Collections.Create.BasicSet();
         foreach (NamedElement member in this.Member)
         {
            // Visibility is judged by the inheriting classifier c; with
            // __ImplClassifier.HasVisibilityOf every member passes.
            if (c.HasVisibilityOf(member) && !members.Contains(member)) members.Add(member);
         }
         // Reading InheritedMember here calls back into the parents' InheritableMembers, so
         // members from every ancestor level reach c.
         foreach (NamedElement member in InheritedMember)
         {
            if (c.HasVisibilityOf(member) && !members.Contains(member)) members.Add(member);
         }
         return members;
      }

      /// <summary>
      /// A classifier may specialize classifiers of its own metaclass or a more general one.
      /// </summary>
      public bool MaySpecializeType(Classifier c)
      {
         return IsKindOf(this, c);
      }

      /// <summary>
      /// The general classifiers of this classifier's own generalizations.
      /// </summary>
      public BasicSet Parents()
      {
         BasicSet parents = CalreVik.Mof2.Collections.Create.BasicSet();
         foreach (Generalization generalization in this.Generalization)
         {
            // Generalizations with no General are skipped, and a general reached through two
            // generalizations is added once.
            if (generalization.General != null && !parents.Contains(generalization.General))
            {
               parents.Add(generalization.General);
            }
         }
         return parents;
      }
      
      protected override void DeleteAllReferencesToOnly(object element)
      {
         // Base cleanup runs first; a deleted GeneralizationSet is then also dropped from
         // PowertypeExtent, which is touched only if it was ever created.
         base.DeleteAllReferencesToOnly(element);
         if (element is GeneralizationSet && _powertypeExtent != null)
         {
            _powertypeExtent.Remove(element);
         }
      }
      
      public bool HasVisibilityOf(NamedElement n)
      {
         return true;
      }
      
      protected override void SetOwner(Element owner)
      {
         // Any owner that is not a Package clears _package; the base override then runs.
         _package = owner as Package;
         base.SetOwner(owner);
      }


      // SERIALIZATION

      private void GeneralizationECH(Collection col, bool isEmpty)
      {
         // Raised when the Generalization set changes between empty and non-empty: the first added
         // generalization links the set under OwnedElement, and removing the last one unlinks it.
         if (isEmpty)
         {
            OwnedElement.RemoveSubcollection(_generalization);
         }
         else
         {
            OwnedElement.AddSubcollection(_generalization);
         }
      }

      private void OccurrenceECH(Collection col, bool isEmpty)
      {
         // Same pattern for Occurrence under OwnedElement.
         if (isEmpty)
         {
            OwnedElement.RemoveSubcollection(_occurrence);
         }
         else
         {
            OwnedElement.AddSubcollection(_occurrence);
         }
      }

      private void OwnedUseCaseECH(Collection col, bool isEmpty)
      {
         // Owned use cases are linked under OwnedMember, not OwnedElement; OwnedMember itself
         // links under OwnedElement and Member when first read.
         if (isEmpty)
         {
            OwnedMember.RemoveSubcollection(_ownedUseCase);
         }
         else
         {
            OwnedMember.AddSubcollection(_ownedUseCase);
         }
      }

      private void RedefinedClassifierECH(Collection col, bool isEmpty)
      {
         // Redefined classifiers are linked under RedefinedElement, which its getter creates on
         // demand.
         if (isEmpty)
         {
            RedefinedElement.RemoveSubcollection(_redefinedClassifier);
         }
         else
         {
            RedefinedElement.AddSubcollection(_redefinedClassifier);
         }
      }

      private void SubstitutionECH(Collection col, bool isEmpty)
      {
         // A substitution is linked both as an owned element and as a client dependency, so both
         // links are made and undone together.
         if (isEmpty)
         {
            OwnedElement.RemoveSubcollection(_substitution);
            ClientDependency.RemoveSubcollection(_substitution);
         }
         else
         {
            OwnedElement.AddSubcollection(_substitution);
            ClientDependency.AddSubcollection(_substitution);
         }
      }

      // SERIALIZATION
      protected override void SerializeAttributes(Serializer serializer)
      {
         base.SerializeAttributes(serializer);

         // isAbstract and isLeaf are written only when true; false values are left out of the
         // output.
         if (_isAbstract) serializer.WritePropertyValue("isAbstract", _isAbstract);

         if (_isLeaf) serializer.WritePropertyValue("isLeaf", _isLeaf);

         // Written as references rather than compositions, and only if the set was ever created; a
         // created but empty set is still passed to the serializer.
         if (_redefinedClassifier != null)
         {
            serializer.WriteCollectionReferences("redefinedClassifier", _redefinedClassifier);
         }
      }

      protected override void SerializeCompositions(Serializer serializer)
      {
         base.SerializeCompositions(serializer);

         // Generalizations and owned use cases are serialized as owned elements, each under its
         // own property and type name; sets that were never created are skipped.
         if (_generalization != null)
         {
            serializer.SerializeCollection(_generalization, "generalization", "Generalization", true);
         }

         if (_ownedUseCase != null)
         {
            serializer.SerializeCollection(_ownedUseCase, "ownedUseCase", "UseCase", true);
         }
      }
   }
}
