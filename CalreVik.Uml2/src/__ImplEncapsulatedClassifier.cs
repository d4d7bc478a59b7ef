/*
 * Adds an owned port set to the structured-classifier base. The set is created on first read with
 * an EmptinessChanged handler. The handler links the set under Feature and OwnedMember while it
 * holds ports and unlinks it from both once it is empty. Ports are serialized as owned parts after
 * the base class's compositions, and only if the set was ever created.
 */
using CalreVik.Mof2.Collections;
using CoreCollections = CalreVik.Mof2.Collections;
using CalreVik.Uml2.Serialization;

namespace CalreVik.Uml2
{
    internal abstract class __ImplEncapsulatedClassifier
        : __ImplStructuredClassifier, EncapsulatedClassifier
    {
        MixedSet _ownedPort;

        internal __ImplEncapsulatedClassifier()
        {
        }

        public MixedSet OwnedPort
        {
            get
            {
                if (_ownedPort == null)
                {
                    _ownedPort = Create.MixedSet();
                    _ownedPort.EmptinessChanged += OwnedPortECH;
                }
                return _ownedPort;
            }
        }

        /// <summary>
        /// The empty case unlinks in the same order the other case links: Feature first, then
        /// OwnedMember.
        /// </summary>
        void OwnedPortECH(Collection col, bool isEmpty)
        {
            if (isEmpty)
            {
                Feature.RemoveSubcollection(_ownedPort);
                OwnedMember.RemoveSubcollection(_ownedPort);
            }
            else
            {
                Feature.AddSubcollection(_ownedPort);
                OwnedMember.AddSubcollection(_ownedPort);
            }
        }

        #region Serialization support

        protected override void SerializeCompositions(Serializer serializer)
        {
            base.SerializeCompositions(serializer);

            if (_ownedPort != null)
            {
                serializer.SerializeCollection(_ownedPort, "ownedPort", "Port", true);
            }
        }

        #endregion
    }
}
