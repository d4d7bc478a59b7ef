/*
 * Loads a model from a serialized file: each GetModel call builds its own driver and registers the
 * serializer, so no state is shared between calls.
 */
using System.Collections.Specialized;
using CalreVik.ExpertSystem;
using CalreVik.Xmi2;

namespace CalreVik.Uml2
{
    public class ModelProvider : IModelProvider
    {
        public ModelProvider()
        {
        }

        object IModelProvider.GetModel(StringDictionary parameters)
        {
            SerializationDriver driver = new SerializationDriver();
            driver.AddSerializer(new CalreVik.Uml2.Serialization.Serializer());
            // StringDictionary keys are case-insensitive, and a missing key yields null.
            return driver.Deserialize(parameters["serializedModelPath"]);
        }
    }
}
