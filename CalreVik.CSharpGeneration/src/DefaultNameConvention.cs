/*
 * Turns space-separated element names into C# identifiers, one method per kind of generated
 * element. Each method is an explicit INameConvention implementation, so the class reaches its own
 * members through a cast to the interface. ClassName and ParameterName do the per-word work with
 * NameConvention.ToPascalCase. Most other methods reuse one of them and add a prefix for
 * interfaces and private fields, while PublicFieldName upper-cases the whole name instead.
 */
using System;
using System.Text;

namespace CalreVik.CSharpGeneration
{
    public class DefaultNameConvention : INameConvention
    {
        public DefaultNameConvention()
        {
        }

        #region INameConvention Members

        string INameConvention.PublicFieldName(string name)
        {
            // Example: "order line" becomes "ORDER_LINE".
            return name.ToUpper().Replace(' ', '_');
        }

        string INameConvention.PropertyName(string name)
        {
            return ((INameConvention)this).ClassName(name);
        }

        string INameConvention.PrivateFieldName(string name)
        {
            // Example: "Order Line" becomes "_orderLine".
            return "_" + ((INameConvention)this).ParameterName(name);
        }

        string INameConvention.ParameterName(string name)
        {
            StringBuilder result = new StringBuilder();
            string[] splittedName = name.Split(' ');
            if (splittedName.Length > 0)
            {
                // Only the first word is lowered, and the rest are Pascal-cased: "Order Line ID"
                // becomes "orderLineID", as a two-letter word keeps its second letter.
                result.Append(splittedName[0].ToLower());
                for (int i = 1; i < splittedName.Length; i++)
                {
                    result.Append(NameConvention.ToPascalCase(splittedName[i]));
                }
            }
            return result.ToString();
        }

        string INameConvention.NamespaceName(string name)
        {
            return ((INameConvention)this).ClassName(name);
        }

        string INameConvention.MethodName(string name)
        {
            return ((INameConvention)this).ClassName(name);
        }

        string INameConvention.InterfaceName(string name)
        {
            // Example: "Shape" becomes "IShape".
            return "I" + ((INameConvention)this).ClassName(name);
        }

        string INameConvention.EnumerationName(string name)
        {
            return ((INameConvention)this).ClassName(name);
        }

        string INameConvention.EnumerationLiteral(string name)
        {
            return ((INameConvention)this).ParameterName(name);
        }

        string INameConvention.ClassName(string name)
        {
            StringBuilder result = new StringBuilder();
            // Consecutive spaces give empty words, which ToPascalCase returns unchanged, so they
            // add nothing: "order  line id" becomes "OrderLineId", and the two-letter "id" keeps
            // its lowercase second letter.
            string[] splittedName = name.Split(' ');
            for (int i = 0; i < splittedName.Length; i++)
            {
                result.Append(NameConvention.ToPascalCase(splittedName[i]));
            }
            return result.ToString();
        }

        #endregion
    }
}
