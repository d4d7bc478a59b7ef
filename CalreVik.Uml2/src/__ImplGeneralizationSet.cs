/*
 * Keeps a set of generalizations together with covering and disjoint flags and an optional
 * powertype classifier. The generalization set is created in the constructor, so its getter never
 * returns null. When another element is deleted, the base class first clears its own references;
 * then the powertype is cleared if it is that element, and the element is removed from the
 * generalization set.
 */
using Uml = CalreVik.Uml2;
using CalreVik.Mof2.Collections;
namespace CalreVik.Uml2
{
    ///    Defines a particular set of generalizations that have the same specific classifier.
    internal class __ImplGeneralizationSet :
        __ImplPackageableElement, GeneralizationSet
    {
        internal __ImplGeneralizationSet()
        {
            // Creating the set here, rather than on first read, lets DeleteAllReferencesToOnly
            // call Remove without a null check.
            _generalization = Create.MixedSet();
        }

        // Generalization
        private MixedSet _generalization;
        public MixedSet Generalization
        {
            get
            {
                return _generalization;
            }
        }

        // IsCovering
        private bool _isCovering;
        public bool IsCovering
        {
            get
            {
                return _isCovering;
            }
            set
            {
                _isCovering = value;
            }
        }

        // IsDisjoint
        private bool _isDisjoint;
        public bool IsDisjoint
        {
            get
            {
                return _isDisjoint;
            }
            set
            {
                _isDisjoint = value;
            }
        }

        // Powertype
        private Classifier _powertype;
        public Classifier Powertype
        {
            get
            {
                return _powertype;
            }
            set
            {
                _powertype = value;
            }
        }

        protected override void DeleteAllReferencesToOnly(object element)
        {
            base.DeleteAllReferencesToOnly(element);

            if (_powertype == element)
                _powertype = null;
            _generalization.Remove(element);
        }
    }
}
