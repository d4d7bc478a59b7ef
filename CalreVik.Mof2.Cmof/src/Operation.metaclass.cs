/*
 * Implements the operation metaclass: multiplicity comes from the base class, the result type from
 * TypedElement, and the rest is held in parameter, condition, redefinition and exception sets plus
 * a body condition. Clone creates an empty instance, copies the name and type, then runs three
 * CloneProperties steps in turn: element comments, multiplicity values, and the operation's own
 * parts. Setting Class also sets the inherited namespace field.
 */
namespace CalreVik.Mof2.Cmof
{
   /// <ignore/>
   using System;
   using CalreVik.Mof2.Collections;

   /// <summary>
   /// An operation is typed through TypedElement; OwnedParameter and FormalParameter return the
   /// same set.
   /// </summary>
   internal class __ImplOperation : __ImplMultiplicityElement, Operation, TypedElement, System.ICloneable
   {
      Type TypedElement.Type { get { return _type; } set { _type = value; } }

      BasicSet Operation.RedefinedOperation { get { return _redefinedOperation; } }

      BasicSet Operation.RaisedException { get { return _raisedException; } }

      BasicSet Operation.Precondition { get { return _precondition; } }

      BasicSet Operation.Postcondition { get { return _postcondition; } }

      BasicSet Operation.OwnedParameter { get { return _formalParameter; } }

      bool Operation.IsQuery { get { return _isQuery; } set { _isQuery = value; } }

      BasicSet Operation.FormalParameter { get { return _formalParameter; } }

      /// <summary>
      /// Assigning Class also writes the inherited namespace field, so the owning class serves as
      /// the operation's namespace; assigning null clears both.
      /// </summary>
      Class Operation.Class { get { return _class; } set { _class = value; _namespace = value; } }

      Constraint Operation.BodyCondition { get { return _bodyCondition; } set { _bodyCondition = value; } }

      object ICloneable.Clone()
      {
         return Clone();
      }

      /// <summary>
      /// Copies the name and type reference, then comments, multiplicity values and the operation's
      /// own parts.
      /// </summary>
      public Operation Clone()
      {
         __ImplOperation clone_ = new __ImplOperation();
         clone_.Name = Name;
         ((TypedElement)clone_).Type = ((TypedElement)this).Type;
         __ImplElement.CloneProperties(this, clone_);
         __ImplMultiplicityElement.CloneProperties(this, clone_);
         // The unqualified call resolves to this class's Operation overload, which is preferred
         // over the inherited MultiplicityElement one because both arguments are operations.
         CloneProperties(this, clone_);
         return clone_;
      }

      internal __ImplOperation()
         :base()
      {
         // Only the five sets are created here; type, class and body condition start null and
         // IsQuery starts false.
         _formalParameter = CalreVik.Mof2.Collections.Create.BasicSet();
         _postcondition = CalreVik.Mof2.Collections.Create.BasicSet();
         _precondition = CalreVik.Mof2.Collections.Create.BasicSet();
         _raisedException = CalreVik.Mof2.Collections.Create.BasicSet();
         _redefinedOperation = CalreVik.Mof2.Collections.Create.BasicSet();
      }

      #region Metadata Implementation
      protected Constraint _bodyCondition;
      protected Class _class;
      protected BasicSet _formalParameter;
      bool _isQuery;
      protected BasicSet _postcondition;
      protected BasicSet _precondition;
      BasicSet _raisedException;
      protected BasicSet _redefinedOperation;
      Type _type;
      #endregion

      /// <summary>
      /// Conditions and parameters are deep-copied, while Class, redefined operations and raised
      /// exceptions are shared by reference.
      /// </summary>
      internal static void CloneProperties(Operation source, Operation target)
      {
         // With no body condition on the source, the target's body condition stays at its default
         // null.
         if (source.BodyCondition != null)
         {
            target.BodyCondition = source.BodyCondition.Clone();
         }
         // The target keeps the source's owning class, which Class.Clone then overwrites with the
         // class clone.
         target.Class = source.Class;
         foreach(Parameter parameter in source.FormalParameter)
         {
            Parameter clone_parameter = parameter.Clone();
            target.FormalParameter.Add(clone_parameter);
            // Each parameter copy is pointed back at the target operation, not at the source.
            clone_parameter.Operation = target;
         }
         target.IsQuery = source.IsQuery;
         foreach (Constraint postcondition in source.Postcondition)
         {
            // Each postcondition is cloned and added; no back-reference is set on the copy.
            target.Postcondition.Add(postcondition.Clone());
         }
         foreach (Constraint precondition in source.Precondition)
         {
            target.Precondition.Add(precondition.Clone());
         }
         foreach (Operation redefinedOperation in source.RedefinedOperation)
         {
            // Redefined operations are added as the same objects, not clones.
            target.RedefinedOperation.Add(redefinedOperation);
         }
         foreach (Type raisedException in source.RaisedException)
         {
            target.RaisedException.Add(raisedException);
         }
      }
   }
}
