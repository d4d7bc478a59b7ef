using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;

namespace CalreVik.Xmi2
{
	/// <summary>
	/// Reads and writes whole XMI documents with the serializers added to it. Every serializer
	/// shares the driver's name table, id mapper, reader and writer, so names compare by
	/// reference and references across serializers resolve.
	/// </summary>
	public class SerializationDriver
	{
		/// <summary>
		/// Namespace of the xmi:XMI root and of the xmi:type, xmi:id and xmi:idref attributes.
		/// </summary>
		internal const string XmiUri = "http://schema.omg.org/spec/XMI/2.1";

		private List<XmiSerializerBase> _serializers = new List<XmiSerializerBase>();
		private XmlNameTable _nameTable = new NameTable();
		private IdMapper _idMapper = new IdMapper();
		private XmlTextReader _reader;
		private XmlWriter _writer;
		private Stack<int> _depths = new Stack<int>();
		private Dictionary<long, object> _created;
		private Queue _queue;
		private HashSet<object> _written;

		public SerializationDriver()
		{
		}

		internal XmlNameTable NameTable { get { return _nameTable; } }

		internal IdMapper IdMapper { get { return _idMapper; } }

		internal XmlTextReader Reader { get { return _reader; } }

		internal XmlWriter Writer { get { return _writer; } }

		/// <summary>
		/// Objects made by the first reading pass, keyed by the line and position of their start
		/// tag, so the second pass finds each one again even when it carries no xmi:id.
		/// </summary>
		internal Dictionary<long, object> Created { get { return _created; } }

		internal long Position
		{
			get { return ((long)_reader.LineNumber << 32) | (uint)_reader.LinePosition; }
		}

		public void AddSerializer(XmiSerializerBase serializer)
		{
			serializer.Driver = this;
			_serializers.Add(serializer);
		}

		/// <summary>
		/// Reads the file in two passes and returns its top-level model elements: the children of
		/// xmi:XMI, or the root itself when it is a model element. Each is read by the serializer
		/// whose XmiNs is the element's namespace; others are warned about and skipped.
		/// </summary>
		public IList Deserialize(string path)
		{
			ArrayList result = new ArrayList();
			_created = new Dictionary<long, object>();
			foreach (XmiSerializerBase serializer in _serializers)
			{
				serializer.InitDeserialization();
			}
			ReadDocument(path, result);
			foreach (XmiSerializerBase serializer in _serializers)
			{
				serializer.InitCompletion();
			}
			ReadDocument(path, null);
			_created = null;
			return result;
		}

		/// <summary>
		/// Writes the elements under an xmi:XMI root, each by the serializer whose DotNetNs is the
		/// object's namespace. Objects that are only referenced are queued while writing and then
		/// written as further top-level elements, so the file reads back whole.
		/// </summary>
		public void Serialize(string path, IEnumerable elements)
		{
			XmlWriterSettings settings = new XmlWriterSettings();
			settings.Indent = true;
			settings.IndentChars = "\t";
			settings.Encoding = new System.Text.UTF8Encoding(false);
			_queue = new Queue();
			_written = new HashSet<object>(ReferenceEqualityComparer.Instance);
			foreach (XmiSerializerBase serializer in _serializers)
			{
				serializer.InitSerialization();
			}
			using (XmlWriter writer = XmlWriter.Create(path, settings))
			{
				_writer = writer;
				writer.WriteStartElement("xmi", "XMI", XmiUri);
				writer.WriteAttributeString("xmi", "version", XmiUri, "2.1");
				foreach (XmiSerializerBase serializer in _serializers)
				{
					serializer.DeclareNamespaces();
				}
				foreach (object obj in elements)
				{
					FindByDotNetNs(obj).Serialize(obj, true, null, null);
				}
				while (_queue.Count > 0)
				{
					object obj = _queue.Dequeue();
					FindByDotNetNs(obj).Serialize(obj, true, null, null);
				}
				writer.WriteEndElement();
			}
			_writer = null;
			_queue = null;
			_written = null;
		}

		/// <summary>
		/// One pass over the top-level elements; result is null in the completion pass.
		/// </summary>
		private void ReadDocument(string path, IList result)
		{
			using (XmlTextReader reader = new XmlTextReader(path, _nameTable))
			{
				_reader = reader;
				_depths.Clear();
				reader.MoveToContent();
				if (reader.LocalName == "XMI" && reader.NamespaceURI == XmiUri)
				{
					if (MoveToFirstChild())
					{
						do
						{
							ReadTopLevelElement(result);
						}
						while (MoveToNextSibling());
					}
				}
				else
				{
					ReadTopLevelElement(result);
				}
			}
			_reader = null;
		}

		private void ReadTopLevelElement(IList result)
		{
			string ns = _reader.NamespaceURI;
			// xmi:Documentation, xmi:Extension and the like carry no model element.
			if (ns == XmiUri)
			{
				return;
			}
			XmiSerializerBase serializer = FindByXmiNs(ns);
			if (serializer == null)
			{
				if (result != null)
				{
					WarnUnknownElement(_reader.Name);
				}
			}
			else if (result == null)
			{
				serializer.IdentifyAndCompleteElement(ns, _reader.LocalName);
			}
			else
			{
				object obj = serializer.IdentifyAndDeserializeElement(ns, _reader.LocalName);
				if (obj != null)
				{
					result.Add(obj);
				}
			}
		}

		internal XmiSerializerBase FindByXmiNs(string ns)
		{
			foreach (XmiSerializerBase serializer in _serializers)
			{
				if (serializer.XmiNs == ns)
				{
					return serializer;
				}
			}
			return null;
		}

		internal XmiSerializerBase FindByDotNetNs(object obj)
		{
			string ns = obj.GetType().Namespace;
			foreach (XmiSerializerBase serializer in _serializers)
			{
				if (serializer.DotNetNs == ns)
				{
					return serializer;
				}
			}
			throw new ApplicationException("No serializer for " + obj.GetType().FullName + ".");
		}

		/// <summary>
		/// Moves from an element (or one of its attributes) to its first child element. False,
		/// with the reader left on the element or its end tag, when it has none.
		/// </summary>
		internal bool MoveToFirstChild()
		{
			_reader.MoveToElement();
			if (_reader.IsEmptyElement)
			{
				return false;
			}
			int depth = _reader.Depth;
			while (_reader.Read())
			{
				if (_reader.NodeType == XmlNodeType.Element)
				{
					_depths.Push(depth + 1);
					return true;
				}
				if (_reader.NodeType == XmlNodeType.EndElement)
				{
					return false;
				}
			}
			return false;
		}

		/// <summary>
		/// Moves to the next element beside the child MoveToFirstChild found, skipping whatever
		/// of the current child was not read. False, with the reader on the parent's end tag,
		/// after the last one.
		/// </summary>
		internal bool MoveToNextSibling()
		{
			int depth = _depths.Peek();
			_reader.MoveToElement();
			while (_reader.Read())
			{
				if (_reader.NodeType == XmlNodeType.Element && _reader.Depth == depth)
				{
					return true;
				}
				if (_reader.NodeType == XmlNodeType.EndElement && _reader.Depth == depth - 1)
				{
					break;
				}
			}
			_depths.Pop();
			return false;
		}

		internal void WarnUnknownElement(string name)
		{
			Console.WriteLine("warning: element {0} at line {1} position {2} couldn't be deserialized.",
				name, _reader.LineNumber, _reader.LinePosition);
		}

		/// <summary>
		/// Returns false when the object is already written, else marks it written.
		/// </summary>
		internal bool MarkWritten(object obj)
		{
			return _written.Add(obj);
		}

		internal void Enqueue(object obj)
		{
			if (!_written.Contains(obj))
			{
				_queue.Enqueue(obj);
			}
		}
	}
}
