// Working replacement for bXMLManaged.bXMLWrapper, the tagged-element file writer: it keeps the
// element tree it is given and writes it as XML text, each element and attribute named by its
// registered tag.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Xml;

namespace bXMLManaged
{
    public class bXMLWrapper
    {
        private sealed class Element
        {
            public string Name;
            public string Value;
            public bool Compressed;
            public readonly List<KeyValuePair<string, string>> Attributes = new List<KeyValuePair<string, string>>();
            public readonly List<Element> Children = new List<Element>();
        }

        private readonly string _filePath;
        private readonly string[] _tags;
        // An element handle is its index in this list plus one, so IntPtr.Zero is never a handle.
        private readonly List<Element> _elements = new List<Element>();
        private Element _root;

        public bXMLWrapper(string filePath, int tagCount)
        {
            _filePath = filePath;
            _tags = new string[tagCount];
        }

        public void AddTag(int tag, string name)
        {
            _tags[tag] = name;
        }

        public IntPtr AddRootElement(int tag)
        {
            _root = new Element { Name = TagName(tag) };
            return Register(_root);
        }

        /// <summary>Children may not be added to an element once it is compressed.</summary>
        public IntPtr AddChildElement(IntPtr parent, int tag)
        {
            Element owner = Find(parent);
            if (owner.Compressed)
                throw new InvalidOperationException("Element <" + owner.Name + "> is compressed.");
            Element child = new Element { Name = TagName(tag) };
            owner.Children.Add(child);
            return Register(child);
        }

        public void SetText(IntPtr element, string text)
        {
            Find(element).Value = text;
        }

        public void SetTextAttribute(IntPtr element, int tag, string text)
        {
            SetAttribute(element, TagName(tag), text);
        }

        public void SetAttribute(IntPtr element, string name, string value)
        {
            Find(element).Attributes.Add(new KeyValuePair<string, string>(name, value));
        }

        public void SetReal(IntPtr element, double value)
        {
            Find(element).Value = Real(value);
        }

        public unsafe void SetRealArray(IntPtr element, double* values, int count)
        {
            StringBuilder text = new StringBuilder();
            for (int i = 0; i < count; i++)
            {
                if (i > 0)
                    text.Append(' ');
                text.Append(Real(values[i]));
            }
            Find(element).Value = text.ToString();
        }

        public void SetInt(IntPtr element, int value)
        {
            Find(element).Value = value.ToString(CultureInfo.InvariantCulture);
        }

        public void SetBool(IntPtr element, bool value)
        {
            Find(element).Value = value ? "true" : "false";
        }

        public void bXMLElement_Compress(IntPtr element)
        {
            Find(element).Compressed = true;
        }

        public void bXMLFile_WriteBinary()
        {
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Indent = true;
            using (XmlWriter writer = XmlWriter.Create(_filePath, settings))
            {
                if (_root != null)
                    Write(writer, _root);
            }
        }

        private static void Write(XmlWriter writer, Element element)
        {
            writer.WriteStartElement(element.Name);
            foreach (KeyValuePair<string, string> attribute in element.Attributes)
                writer.WriteAttributeString(attribute.Key, attribute.Value);
            if (element.Value != null)
                writer.WriteString(element.Value);
            foreach (Element child in element.Children)
                Write(writer, child);
            writer.WriteEndElement();
        }

        private static string Real(double value)
        {
            return value.ToString("R", CultureInfo.InvariantCulture);
        }

        private string TagName(int tag)
        {
            if (tag < 0 || tag >= _tags.Length || _tags[tag] == null)
                throw new ArgumentOutOfRangeException(nameof(tag), "Tag " + tag + " is not registered.");
            return _tags[tag];
        }

        private IntPtr Register(Element element)
        {
            _elements.Add(element);
            return new IntPtr(_elements.Count);
        }

        private Element Find(IntPtr handle)
        {
            int index = handle.ToInt32() - 1;
            if (index < 0 || index >= _elements.Count)
                throw new ArgumentException("Not an element of this file.", nameof(handle));
            return _elements[index];
        }
    }
}
