// Stands in for the SimpleSOAPClient library: XmlSerializer round trips between objects and XElements.
using System;
using System.Collections.Concurrent;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace SimpleSOAPClient
{
    internal static class XmlSerializationHelper
    {
        private static readonly ConcurrentDictionary<Type, XmlSerializer> Serializers = new();

        public static XmlSerializer For(Type type) => Serializers.GetOrAdd(type, t => new XmlSerializer(t));

        /// <summary>Writes an object with XmlSerializer and returns its root element.</summary>
        public static XElement ToXElement(object value)
        {
            if (value == null) throw new ArgumentNullException(nameof(value));
            var document = new XDocument();
            using (var writer = document.CreateWriter())
                For(value.GetType()).Serialize(writer, value);
            var root = document.Root!;
            root.Remove();
            return root;
        }

        /// <summary>Reads an element with XmlSerializer as <typeparamref name="T"/>.</summary>
        public static T FromXElement<T>(XElement element)
        {
            if (element == null) return default;
            using var reader = element.CreateReader();
            return (T)For(typeof(T)).Deserialize(reader)!;
        }

        /// <summary>
        /// Detaches an element from its document, carrying the namespace declarations of its
        /// ancestors, so prefixes used in values (xsi:type="ns:T") still resolve.
        /// </summary>
        public static XElement Detach(XElement element)
        {
            var copy = new XElement(element);
            for (var parent = element.Parent; parent != null; parent = parent.Parent)
            {
                foreach (var attribute in parent.Attributes())
                {
                    if (!attribute.IsNamespaceDeclaration) continue;
                    // A default namespace is carried only where it is the element's own.
                    if (attribute.Name.Namespace == XNamespace.None && attribute.Value != copy.Name.NamespaceName) continue;
                    if (copy.Attribute(attribute.Name) == null)
                        copy.Add(new XAttribute(attribute.Name, attribute.Value));
                }
            }
            return copy;
        }
    }
}
