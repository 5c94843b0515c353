using System;
using System.Collections.Generic;
using System.Xml;
using System.IO;
using System.Xml.Serialization;

namespace EvdeMex.Xml
{
    /// <summary>
    /// Simple class to simplify xml serialization. Caches serializers to avoid the
    /// overhead of constructing new serializers for every operation.
    /// </summary>
    public sealed class SimplySerializer
    {
        private Dictionary<Type, XmlSerializer> xmlSerializers;
        private XmlSerializerNamespaces xmlNamespaces;

        private static SimplySerializer instance = null;

        internal static int CreationCount;

        private SimplySerializer()
        {
            this.xmlSerializers = new Dictionary<Type, XmlSerializer>();
            // This one namespaces object is shared by every Serialize overload. Its empty
            // prefix/namespace pair keeps the xsi and xsd declarations off the root element.
            this.xmlNamespaces = new XmlSerializerNamespaces();
            // Avoid output namespaces
            this.xmlNamespaces.Add("", "");
        }

        private XmlSerializer GetSerializer(Type type)
        {
            XmlSerializer serializer = null;
            // Cache key is the requested type itself, so List<A> and List<B> get separate
            // serializers.
            if (!this.xmlSerializers.TryGetValue(type, out serializer))
            {
                // Building an XmlSerializer is costly, so each type's serializer is built once
                // here and reused on later calls.
                serializer = new XmlSerializer(type);
                this.xmlSerializers.Add(type, serializer);
            }
            return serializer;
        }

        /// <summary>
        /// Serialize an object to an Xml writer.
        /// </summary>
        /// <param name="writer">The Xml writer.</param>
        /// <param name="o">The object to serialize.</param>
        public void Serialize<T>(XmlWriter writer, T o)
        {
            // The serializer is chosen by the static type argument T, not by o's runtime type. A
            // derived instance passed as its base type must be declared to the serializer (for
            // example with XmlInclude), otherwise serialization throws.
            this.GetSerializer(typeof(T)).Serialize(writer, o, this.xmlNamespaces);
        }

        /// <summary>
        /// Serialize an object to a text writer.
        /// </summary>
        /// <param name="writer">The text writer.</param>
        /// <param name="o">The object to serialize.</param>
        public void Serialize<T>(TextWriter writer, T o)
        {
            this.GetSerializer(typeof(T)).Serialize(writer, o, this.xmlNamespaces);
        }

        /// <summary>
        /// Serialize an object to a stream.
        /// </summary>
        /// <param name="stream">The stream.</param>
        /// <param name="o">The object to serialize.</param>
        public void Serialize<T>(Stream stream, T o)
        {
            this.GetSerializer(typeof(T)).Serialize(stream, o, this.xmlNamespaces);
        }

        /// <summary>
        /// Deserialize an object from an XmlReader.
        /// </summary>
        /// <typeparam name="T">Type of the result.</typeparam>
        /// <param name="reader">The Xml reader.</param>
        /// <returns></returns>
        public T Deserialize<T>(XmlReader reader)
        {
            // Input whose root element does not match T makes Deserialize throw
            // InvalidOperationException.
            return (T) this.GetSerializer(typeof(T)).Deserialize(reader);
        }

        /// <summary>
        /// Deserialize an object from a TextReader.
        /// </summary>
        /// <typeparam name="T">Type of the result.</typeparam>
        /// <param name="reader">The text reader.</param>
        /// <returns></returns>
        public T Deserialize<T>(TextReader reader)
        {
            return (T)this.GetSerializer(typeof(T)).Deserialize(reader);
        }

        /// <summary>
        /// Deserialize an object from a stream.
        /// </summary>
        /// <typeparam name="T">Type of the result.</typeparam>
        /// <param name="stream">the stream.</param>
        /// <returns></returns>
        public T Deserialize<T>(Stream stream)
        {
            return (T)this.GetSerializer(typeof(T)).Deserialize(stream);
        }

        /// <summary>
        /// Gets the instance of this class.
        /// </summary>
        public static SimplySerializer Instance
        {
            get 
            {
                if (instance == null)
                {
                    // Created lazily on first access; the private constructor is called only from
                    // here.
                    instance = new SimplySerializer();
                }
                return instance;
            }
        }
    }
}
