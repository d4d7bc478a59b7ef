/*
 * Loads a model by deserializing the file named by the serializedModelPath parameter, using a
 * serialization driver with the Cmof serializer registered.
 */
using System.Collections.Specialized;
using CalreVik.ExpertSystem;
using CalreVik.Xmi2;
using CalreVik.Mof2.Cmof.Serialization;

namespace CalreVik.Mof2.Cmof
{
    public class ModelProvider : IModelProvider
	{
		public ModelProvider()
		{
		}

        #region IModelProvider Members

        object IModelProvider.GetModel(StringDictionary parameters)
        {
            SerializationDriver driver = new SerializationDriver();
            driver.AddSerializer(new CalreVik.Mof2.Cmof.Serialization.Serializer());
            // StringDictionary keys are case-insensitive, and a missing key returns null, which
            // goes straight to Deserialize.
            return driver.Deserialize(parameters["serializedModelPath"]);
        }

        #endregion
    }
}
