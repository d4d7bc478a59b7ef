using System;
using System.Collections;
using System.Xml;

namespace CalreVik.Xmi2
{
	/// <summary>
	/// Base of the serializers of one XMI vocabulary. Reading runs in two passes over the same
	/// file: DeserializeCurrentElement creates each element and its owned children, then
	/// CompleteCurrentElement sets attributes and references once every object exists. Writing
	/// gives each element its xmi:type and xmi:id and lets SerializeObject add the rest.
	/// </summary>
	public abstract class XmiSerializerBase
	{
		internal SerializationDriver Driver;

		/// <summary>
		/// Namespace URI of the vocabulary read and written.
		/// </summary>
		protected internal abstract string XmiNs { get; }

		/// <summary>
		/// .NET namespace of the model classes written.
		/// </summary>
		protected internal abstract string DotNetNs { get; }

		protected internal abstract void InitDeserialization();
		protected internal abstract void InitCompletion();
		protected internal abstract void InitSerialization();

		/// <summary>
		/// Declares the vocabulary's prefix on the xmi:XMI root.
		/// </summary>
		protected internal abstract void DeclareNamespaces();

		/// <summary>
		/// Creates the object for the current element, or returns null for an unknown type.
		/// </summary>
		protected abstract object DeserializeCurrentElement(string nsUri, string type);
		protected abstract void CompleteCurrentElement(string currentNs, string currentType, object current);
		protected abstract string GetXmlNs(string implNs);
		protected abstract string GetXmlPrefix(string implNs);
		protected abstract string GetXsiType(string implNs, string implClass);

		/// <summary>
		/// Writes the attributes and then the owned elements of current, whose start tag is open.
		/// </summary>
		protected abstract void SerializeObject(object current, string implNs, string implClass);

		protected XmlTextReader XmlReader { get { return Driver.Reader; } }
		protected XmlWriter XmlWriter { get { return Driver.Writer; } }
		protected XmlNameTable NT { get { return Driver.NameTable; } }
		protected IdMapper IdMapper { get { return Driver.IdMapper; } }

		/// <summary>
		/// Value of the current attribute, or the text of the current element, which leaves the
		/// reader on its end tag.
		/// </summary>
		protected string StringValue
		{
			get
			{
				if (XmlReader.NodeType == XmlNodeType.Attribute)
				{
					return XmlReader.Value;
				}
				return XmlReader.IsEmptyElement ? string.Empty : XmlReader.ReadString();
			}
		}

		protected uint UInt32Value { get { return XmlConvert.ToUInt32(StringValue); } }

		protected bool BooleanValue { get { return XmlConvert.ToBoolean(StringValue); } }

		/// <summary>
		/// The object the current attribute's id names; on an element, the one its xmi:idref,
		/// the fragment of its href, or its text names.
		/// </summary>
		protected object ObjectValue
		{
			get
			{
				string id = null;
				if (XmlReader.NodeType != XmlNodeType.Attribute)
				{
					id = XmlReader.GetAttribute("idref", SerializationDriver.XmiUri);
					string href = XmlReader.GetAttribute("href");
					if (id == null && href != null)
					{
						id = href.Substring(href.IndexOf('#') + 1);
					}
				}
				return IdMapper.GetObject(id ?? StringValue.Trim());
			}
		}

		/// <summary>
		/// The objects the current attribute's space-separated ids name; on an element, the one
		/// object it names.
		/// </summary>
		protected object[] ObjectArrayValue
		{
			get
			{
				if (XmlReader.NodeType != XmlNodeType.Attribute)
				{
					return new object[] { ObjectValue };
				}
				string[] ids = XmlReader.Value.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
				object[] result = new object[ids.Length];
				for (int i = 0; i < ids.Length; i++)
				{
					result[i] = IdMapper.GetObject(ids[i]);
				}
				return result;
			}
		}

		protected bool MoveToFirstChild()
		{
			return Driver.MoveToFirstChild();
		}

		protected bool MoveToNextSibling()
		{
			return Driver.MoveToNextSibling();
		}

		protected void WarnUnknownElement(string name)
		{
			Driver.WarnUnknownElement(name);
		}

		/// <summary>
		/// First pass: creates the current element, of the type its xmi:type names or else of
		/// defaultType in ns, through the serializer of that namespace, and records its xmi:id.
		/// An unknown type is warned about and gives null.
		/// </summary>
		protected internal object IdentifyAndDeserializeElement(string ns, string defaultType)
		{
			long position = Driver.Position;
			string id = XmlReader.GetAttribute("id", SerializationDriver.XmiUri);
			XmiSerializerBase serializer = IdentifyElement(ref ns, ref defaultType);
			object result = serializer == null ? null : serializer.DeserializeCurrentElement(ns, defaultType);
			if (result == null)
			{
				WarnUnknownElement(defaultType);
				return null;
			}
			Driver.Created[position] = result;
			if (id != null)
			{
				IdMapper.Add(id, result);
			}
			return result;
		}

		/// <summary>
		/// Second pass: hands the object the first pass made for the current element to its
		/// serializer's CompleteCurrentElement. An element that made none is skipped.
		/// </summary>
		protected internal void IdentifyAndCompleteElement(string ns, string defaultType)
		{
			object current;
			long position = Driver.Position;
			XmiSerializerBase serializer = IdentifyElement(ref ns, ref defaultType);
			if (serializer != null && Driver.Created.TryGetValue(position, out current))
			{
				serializer.CompleteCurrentElement(ns, defaultType, current);
			}
		}

		/// <summary>
		/// Replaces ns and type by those of the element's xmi:type ("prefix:Type"), if any, both
		/// atomized, and returns the serializer of ns.
		/// </summary>
		private XmiSerializerBase IdentifyElement(ref string ns, ref string type)
		{
			string xmiType = XmlReader.GetAttribute("type", SerializationDriver.XmiUri);
			if (xmiType != null)
			{
				int colon = xmiType.IndexOf(':');
				if (colon >= 0)
				{
					ns = XmlReader.LookupNamespace(xmiType.Substring(0, colon));
				}
				type = xmiType.Substring(colon + 1);
			}
			type = NT.Add(type);
			if (ns == null)
			{
				return null;
			}
			ns = NT.Add(ns);
			return Driver.FindByXmiNs(ns);
		}

		/// <summary>
		/// Returns the object's xmi:id and queues the object, so that one only referenced is
		/// written too. Null for a null object.
		/// </summary>
		protected string GetIdAndEnqueue(object obj)
		{
			if (obj == null)
			{
				return null;
			}
			Driver.Enqueue(obj);
			return IdMapper.GetId(obj);
		}

		/// <summary>
		/// Writes obj, unless null or already written, as a top-level element named by its type or
		/// as an owned element named property, through the serializer of its .NET namespace.
		/// </summary>
		protected internal void Serialize(object obj, bool isRoot, string property, string defaultType)
		{
			if (obj == null || !Driver.MarkWritten(obj))
			{
				return;
			}
			string implNs = NT.Add(obj.GetType().Namespace);
			string implClass = NT.Add(obj.GetType().Name);
			XmiSerializerBase serializer = Driver.FindByDotNetNs(obj);
			string prefix = serializer.GetXmlPrefix(implNs);
			string xmiType = serializer.GetXsiType(implNs, implClass);
			if (isRoot)
			{
				XmlWriter.WriteStartElement(prefix, xmiType, serializer.GetXmlNs(implNs));
			}
			else
			{
				XmlWriter.WriteStartElement(property, string.Empty);
			}
			XmlWriter.WriteAttributeString("xmi", "type", SerializationDriver.XmiUri, prefix + ":" + xmiType);
			XmlWriter.WriteAttributeString("xmi", "id", SerializationDriver.XmiUri, IdMapper.GetId(obj));
			serializer.SerializeObject(obj, implNs, implClass);
			XmlWriter.WriteEndElement();
		}

		/// <summary>
		/// Writes the attribute, unless value is null.
		/// </summary>
		public void WritePropertyValue(string property, string value)
		{
			if (value != null)
			{
				XmlWriter.WriteAttributeString(property, value);
			}
		}

		public void WritePropertyValue(string property, bool value)
		{
			WritePropertyValue(property, XmlConvert.ToString(value));
		}

		public void WritePropertyValue(string property, uint value)
		{
			WritePropertyValue(property, XmlConvert.ToString(value));
		}

		/// <summary>
		/// Writes the attribute only when value differs from the default a reader assumes.
		/// </summary>
		public void WritePropertyValue(string property, bool value, bool defaultValue)
		{
			if (value != defaultValue)
			{
				WritePropertyValue(property, value);
			}
		}

		public void WritePropertyValue(string property, uint value, uint defaultValue)
		{
			if (value != defaultValue)
			{
				WritePropertyValue(property, value);
			}
		}

		public void WritePropertyValue(string property, string value, string defaultValue)
		{
			if (value != defaultValue)
			{
				WritePropertyValue(property, value);
			}
		}

		public void WriteObjectReference(string property, object obj)
		{
			WritePropertyValue(property, GetIdAndEnqueue(obj));
		}

		/// <summary>
		/// Writes the ids of the collection's objects, separated by spaces; nothing when empty.
		/// </summary>
		public void WriteCollectionReferences(string property, IEnumerable col)
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			foreach (object obj in col)
			{
				if (sb.Length > 0)
				{
					sb.Append(' ');
				}
				sb.Append(GetIdAndEnqueue(obj));
			}
			if (sb.Length > 0)
			{
				WritePropertyValue(property, sb.ToString());
			}
		}

		public void SerializeCollection(IEnumerable col, string property, string defaultType, bool isComposite)
		{
			if (col != null)
			{
				foreach (object obj in col)
				{
					SerializeObject(obj, property, defaultType, isComposite);
				}
			}
		}

		/// <summary>
		/// Writes an owned object as a child element, or a referenced one as a child element
		/// carrying only its xmi:idref.
		/// </summary>
		public void SerializeObject(object obj, string property, string defaultType, bool isComposite)
		{
			if (isComposite)
			{
				Serialize(obj, false, property, defaultType);
			}
			else if (obj != null)
			{
				XmlWriter.WriteStartElement(property, string.Empty);
				XmlWriter.WriteAttributeString("xmi", "idref", SerializationDriver.XmiUri, GetIdAndEnqueue(obj));
				XmlWriter.WriteEndElement();
			}
		}
	}
}
