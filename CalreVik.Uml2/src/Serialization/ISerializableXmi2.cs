/*
 * Contract for objects that hand their attributes and their composed children to a shared
 * Serializer through separate calls.
 */
namespace CalreVik.Uml2.Serialization
{
	interface ISerializableXmi2
	{
		void SerializeAttributes(Serializer serializer);
		void SerializeCompositions(Serializer serializer);
	}
}
