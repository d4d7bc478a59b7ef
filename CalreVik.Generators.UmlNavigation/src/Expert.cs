/*
 * Walks a UML model by registering four rules with an expert-system engine. Processing starts at
 * the whole input model, and each active rule then takes children one at a time: it saves the
 * environment state, makes the child the current input element, runs the expert again, and
 * restores the state. This recursion descends from top-level elements through packages and types
 * into class and interface members. The rules share only the environment's current input element,
 * and the push and pop around each child keep the parent's element intact for the next sibling.
 * Package navigation also sets each child's owning-package reference before descending into it.
 */
using System;
using System.Collections;

namespace CalreVik.Generators.UmlNavigation
{
    using CalreVik.ExpertSystem;
    using CalreVik.Mof2.Collections;
    using CalreVik.Uml2;
    
    [ExpertSystemInformation("UML Navigation", "Exposes the elements of a UML model.", false)]
    public class Expert : ExpertSystem.Expert
    {
        private NavigateClassRule _navigateClassRule;

        private NavigateInterfaceRule _navigateInterfaceRule;

        private NavigatePackageRule _navigatePackageRule;

        private ProcessDeserializedElementsRule _processDeserializedElementsRule;

        /// <summary>
        /// Each rule instance is created once and added once, and the properties below return these
        /// same instances.
        /// </summary>
        public Expert(Environment env) : 
                base(env)
        {
            _navigatePackageRule = new NavigatePackageRule();
            _navigateClassRule = new NavigateClassRule();
            _navigateInterfaceRule = new NavigateInterfaceRule();
            _processDeserializedElementsRule = new ProcessDeserializedElementsRule();
            this.AddRule(_navigatePackageRule);
            this.AddRule(_navigateClassRule);
            this.AddRule(_navigateInterfaceRule);
            this.AddRule(_processDeserializedElementsRule);
        }

        public NavigateClassRule NavigateClassRule
        {
            get
            {
                return _navigateClassRule;
            }
        }

        public NavigateInterfaceRule NavigateInterfaceRule
        {
            get
            {
                return _navigateInterfaceRule;
            }
        }

        public NavigatePackageRule NavigatePackageRule
        {
            get
            {
                return _navigatePackageRule;
            }
        }

        public ProcessDeserializedElementsRule ProcessDeserializedElementsRule
        {
            get
            {
                return _processDeserializedElementsRule;
            }
        }
    }

    public class NavigateClassRule : TypeGuardedRule
    {
        public NavigateClassRule() : 
                base(typeof(Class), new IOElementInhibition())
        {
        }

        /// <summary>
        /// Runs the expert on every element of the collection as the current input element, so
        /// whatever rules match that element execute; an empty collection does nothing.
        /// </summary>
        private void IterateOverElements(Environment env, IEnumerable collection)
        {
            foreach (object curElem in collection)
            {
                env.PushState();
                env.CurrentInputElement = curElem;
                env.Expert.Process();
                env.PopState();
            }
        }

        public override void Execute(Environment env)
        {
            // The cast assumes the current element is a Class, the type given to the base
            // constructor.
            Class theClass = ((Class)(env.CurrentInputElement));
            // Members are visited in this order: attributes, operations, interface realizations,
            // then generalizations.
            IterateOverElements(env, theClass.OwnedAttribute);
            IterateOverElements(env, theClass.OwnedOperation);
            IterateOverElements(env, theClass.InterfaceRealization);
            IterateOverElements(env, theClass.Generalization);
        }
    }

    public class NavigateInterfaceRule : TypeGuardedRule
    {
        public NavigateInterfaceRule() : 
                base(typeof(Interface), new IOElementInhibition())
        {
        }

        public override void Execute(Environment env)
        {
            Interface theInterface = ((Interface)(env.CurrentInputElement));
            // Attributes are all visited before operations, each in its own saved and restored
            // state.
            foreach (Property curAttr in theInterface.Attribute)
            {
                env.PushState();
                env.CurrentInputElement = curAttr;
                env.Expert.Process();
                env.PopState();
            }
            foreach (Operation curOp in theInterface.OwnedOperation)
            {
                env.PushState();
                env.CurrentInputElement = curOp;
                env.Expert.Process();
                env.PopState();
            }
        }
    }

    public class NavigatePackageRule : Rule
    {
        public NavigatePackageRule() : 
                base(new InputElementInhibition())
        {
        }

        /// <summary>
        /// Active for any Package except one named exactly "System", so that package's types and
        /// nested packages are never walked; a package with a null name is still active.
        /// </summary>
        public override bool IsActiveInState(Environment env)
        {
            Package curPackage = (env.CurrentInputElement as Package);
            return ((curPackage != null) 
                        && (curPackage.Name != "System"));
        }

        public override void Execute(Environment env)
        {
            Package package = (env.CurrentInputElement as Package);
            foreach (Type child in package.OwnedType)
            {
                // The owner link is set before recursing, so rules that run on the child can
                // already reach its package.
                child.Package = package;
                // The trace line is printed only at verbose level 2 or higher.
                if ((env.VerboseLevel >= 2))
                {
                    Console.WriteLine(("    - NavigatePackageRule: cie=" 
                                    + child.Name));
                }
                env.PushState();
                env.CurrentInputElement = child;
                env.Expert.Process();
                env.PopState();
            }
            foreach (Package nested in package.NestedPackage)
            {
                // The nesting link is set before the nested package is processed; that package's
                // own run then links its types and sub-packages in the same way.
                nested.NestingPackage = package;
                env.PushState();
                env.CurrentInputElement = nested;
                env.Expert.Process();
                env.PopState();
            }
        }
    }

    public class ProcessDeserializedElementsRule : Rule
    {
        public ProcessDeserializedElementsRule() : 
                base(new InputElementInhibition())
        {
        }

        /// <summary>
        /// True only when the current element is the input model itself, which makes this rule the
        /// entry point of the walk.
        /// </summary>
        public override bool IsActiveInState(Environment env)
        {
            return (env.CurrentInputElement == env.InputModel);
        }

        public override void Execute(Environment env)
        {
            // The cast assumes the input model can be enumerated; each of its top-level elements
            // becomes the current element in turn.
            foreach (object curElem in ((IEnumerable)(env.InputModel)))
            {
                env.PushState();
                env.CurrentInputElement = curElem;
                env.Expert.Process();
                env.PopState();
            }
        }
    }
}
