namespace CalreVik.Mof2.Cmof
{
   using CalreVik.Mof2.Collections;

   /// <summary>
   /// Methods to create concrete instances of interfaces.
   /// </summary>

   public sealed class Create
   {
      /// <summary>
      /// The private constructor keeps this type a holder of static factory methods that is never
      /// instantiated.
      /// </summary>
      private Create()
      {
      }

      /// <summary>
      /// Method to create a Association.
      /// </summary>
      public static Association Association()
      {
         // Every factory method returns a fresh element whose owned and member collections are
         // already created and linked as subcollections.
         return new __ImplAssociation();
      }

      /// <summary>
      /// Method to create a Class.
      /// </summary>
      public static Class Class()
      {
         return new __ImplClass();
      }

      /// <summary>
      /// Method to create a Comment.
      /// </summary>
      public static Comment Comment()
      {
         return new __ImplComment();
      }

      /// <summary>
      /// Method to create a Constraint.
      /// </summary>
      public static Constraint Constraint()
      {
         return new __ImplConstraint();
      }

      /// <summary>
      /// Method to create a DataType.
      /// </summary>
      public static DataType DataType()
      {
         return new __ImplDataType();
      }

      /// <summary>
      /// Method to create a Enumeration.
      /// </summary>
      public static Enumeration Enumeration()
      {
         return new __ImplEnumeration();
      }

      /// <summary>
      /// Method to create a EnumerationLiteral.
      /// </summary>
      public static EnumerationLiteral EnumerationLiteral()
      {
         return new __ImplEnumerationLiteral();
      }

      /// <summary>
      /// Method to create a Expression.
      /// </summary>
      public static Expression Expression()
      {
         return new __ImplExpression();
      }

      /// <summary>
      /// Method to create a OpaqueExpression.
      /// </summary>
      public static OpaqueExpression OpaqueExpression()
      {
         return new __ImplOpaqueExpression();
      }

      /// <summary>
      /// Method to create a Operation.
      /// </summary>
      public static Operation Operation()
      {
         return new __ImplOperation();
      }

      /// <summary>
      /// Method to create a Package.
      /// </summary>
      public static Package Package()
      {
         return new __ImplPackage();
      }

      /// <summary>
      /// Method to create a PackageImport.
      /// </summary>
      public static PackageImport PackageImport()
      {
         // Callers outside the assembly reach the internal implementation types only through these
         // methods.
         return new __ImplPackageImport();
      }

      /// <summary>
      /// Method to create a PackageMerge.
      /// </summary>
      public static PackageMerge PackageMerge()
      {
         return new __ImplPackageMerge();
      }

      /// <summary>
      /// Method to create a Parameter.
      /// </summary>
      public static Parameter Parameter()
      {
         return new __ImplParameter();
      }

      /// <summary>
      /// Method to create a PrimitiveType.
      /// </summary>
      public static PrimitiveType PrimitiveType()
      {
         return new __ImplPrimitiveType();
      }

      /// <summary>
      /// Method to create a Property.
      /// </summary>
      public static Property Property()
      {
         // Each call builds a new instance, so two calls never share collections.
         return new __ImplProperty();
      }
   }
}
