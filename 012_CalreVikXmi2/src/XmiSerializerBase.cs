using System;
using System.Collections;
using System.Xml;

namespace CalreVik.Xmi2
{
	// SKELETON: signatures only, bodies to be written.
	public abstract class XmiSerializerBase
	{
		protected abstract string XmiNs { get; }
		protected abstract string DotNetNs { get; }
		protected abstract void InitDeserialization();
		protected abstract void InitCompletion();
		protected abstract void InitSerialization();
		protected abstract void DeclareNamespaces();
		protected abstract object DeserializeCurrentElement(string nsUri, string type);
		protected abstract void CompleteCurrentElement(string currentNs, string currentType, object current);
		protected abstract string GetXmlNs(string implNs);
		protected abstract string GetXmlPrefix(string implNs);
		protected abstract string GetXsiType(string implNs, string implClass);
		protected abstract void SerializeObject(object current, string implNs, string implClass);

		protected XmlTextReader XmlReader { get { throw new NotImplementedException(); } }
		protected XmlWriter XmlWriter { get { throw new NotImplementedException(); } }
		protected XmlNameTable NT { get { throw new NotImplementedException(); } }
		protected IdMapper IdMapper { get { throw new NotImplementedException(); } }
		protected string StringValue { get { throw new NotImplementedException(); } }
		protected uint UInt32Value { get { throw new NotImplementedException(); } }
		protected bool BooleanValue { get { throw new NotImplementedException(); } }
		protected object ObjectValue { get { throw new NotImplementedException(); } }
		protected object[] ObjectArrayValue { get { throw new NotImplementedException(); } }

		protected bool MoveToFirstChild() { throw new NotImplementedException(); }
		protected bool MoveToNextSibling() { throw new NotImplementedException(); }
		protected object IdentifyAndDeserializeElement(string ns, string defaultType) { throw new NotImplementedException(); }
		protected void IdentifyAndCompleteElement(string ns, string defaultType) { throw new NotImplementedException(); }
		protected void WarnUnknownElement(string name) { throw new NotImplementedException(); }
		protected string GetIdAndEnqueue(object obj) { throw new NotImplementedException(); }
		protected void Serialize(object obj, bool isRoot, string property, string defaultType) { throw new NotImplementedException(); }

		public void WritePropertyValue(string property, string value) { throw new NotImplementedException(); }
		public void WritePropertyValue(string property, bool value) { throw new NotImplementedException(); }
		public void WritePropertyValue(string property, int value) { throw new NotImplementedException(); }
		public void WritePropertyValue(string property, bool value, bool defaultValue) { throw new NotImplementedException(); }
		public void WritePropertyValue(string property, uint value, uint defaultValue) { throw new NotImplementedException(); }
		public void WritePropertyValue(string property, string value, string defaultValue) { throw new NotImplementedException(); }
		public void WriteObjectReference(string property, object obj) { throw new NotImplementedException(); }
		public void WriteCollectionReferences(string property, IEnumerable col) { throw new NotImplementedException(); }
		public void SerializeCollection(IEnumerable col, string property, string defaultType, bool isComposite) { throw new NotImplementedException(); }
		public void SerializeObject(object obj, string property, string defaultType, bool isComposite) { throw new NotImplementedException(); }
	}

	public class IdMapper
	{
		public object GetObject(string id) { throw new NotImplementedException(); }
	}

	public class SerializationDriver
	{
		public void AddSerializer(XmiSerializerBase serializer) { throw new NotImplementedException(); }
		public IList Deserialize(string path) { throw new NotImplementedException(); }
	}
}
