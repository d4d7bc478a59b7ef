using Uml = CalreVik.Uml2;
using CalreVik.Mof2.Collections;
namespace CalreVik.Uml2
{
    ///    &lt;p&gt;An ExtensionPoint identifies a point in the behavior of a UseCase where 
    ///    that behavior can be extended by the behavior of some other (extending) 
    ///    UseCase.
    /// 
    ///    &lt;p&gt;A use case may have multiple extension points. However, the name of
    ///    each extension point must be unique within a use case. Each extension 
    ///    point belongs to one owning use case. An extension point may be referenced 
    ///    by extensions in other extend relationships. An extension point represents
    ///    a location in a use case where additional behavior can be inserted by 
    ///    extensions.

    internal class __ImplExtensionPoint :
        __ImplRedefinableElement, ExtensionPoint
    {
        /// <summary>
        /// An extension point of a use case. Nothing here clears the use case when it is deleted,
        /// and nothing enforces that names are unique within a use case.
        /// </summary>
        internal __ImplExtensionPoint()
        {
        }

        // UseCase
        private UseCase _useCase;
        public UseCase UseCase
        {
            get
            {
                return _useCase;
            }
            set
            {
                _useCase = value;
            }
        }
    }
}
