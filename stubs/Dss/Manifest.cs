// Stand-in for the DSS runtime of the robotics runtime: manifests (the list of services a node starts,
// with their partners) and their XML form. Written from the project's calls; not the runtime's own code.
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.ServiceModel.Dssp;

namespace Microsoft.Dss.Core.Manifest
{
    /// <summary>One service a manifest creates.</summary>
    [DataContract]
    public class ServiceRecordType : ServiceInfoType
    {
        public ServiceRecordType() { }
        public ServiceRecordType(string contract) : base(contract) { }
    }

    /// <summary>
    /// A manifest. Its XML form: Manifest / CreateServiceList / ServiceRecordType (Contract, Service,
    /// PartnerList / Partner (Name, Contract, Service)); elements are matched by local name.
    /// </summary>
    [DataContract]
    public class ManifestType
    {
        public ManifestType()
        {
            CreateServiceList = new List<ServiceRecordType>();
        }

        [DataMember]
        public List<ServiceRecordType> CreateServiceList { get; set; }

        public static ManifestType Load(string file)
        {
            XmlDocument document = new XmlDocument();
            document.Load(file);
            return Read(document.DocumentElement);
        }

        public static ManifestType Read(XmlElement root)
        {
            ManifestType manifest = new ManifestType();
            foreach (XmlElement list in Children(root, "CreateServiceList"))
            {
                foreach (XmlElement record in Children(list, "ServiceRecordType"))
                {
                    ServiceRecordType service = new ServiceRecordType(Text(record, "Contract"));
                    service.Service = Text(record, "Service");
                    foreach (XmlElement partners in Children(record, "PartnerList"))
                    {
                        foreach (XmlElement partner in Children(partners, "Partner"))
                        {
                            service.PartnerList.Add(new PartnerType(QualifiedName(partner, Text(partner, "Name")), Text(partner, "Contract"), Text(partner, "Service")));
                        }
                    }
                    manifest.CreateServiceList.Add(service);
                }
            }
            return manifest;
        }

        static XmlQualifiedName QualifiedName(XmlElement context, string text)
        {
            if (text == null)
            {
                return new XmlQualifiedName("");
            }
            int colon = text.IndexOf(':');
            if (colon < 0 || text.Contains("//"))
            {
                return new XmlQualifiedName(text);
            }
            string ns = context.GetNamespaceOfPrefix(text.Substring(0, colon));
            return new XmlQualifiedName(text.Substring(colon + 1), ns);
        }

        static IEnumerable<XmlElement> Children(XmlElement parent, string localName)
        {
            foreach (XmlNode node in parent.ChildNodes)
            {
                XmlElement element = node as XmlElement;
                if (element != null && element.LocalName == localName)
                {
                    yield return element;
                }
            }
        }

        static string Text(XmlElement parent, string localName)
        {
            foreach (XmlElement element in Children(parent, localName))
            {
                string text = element.InnerText.Trim();
                return text.Length == 0 ? null : text;
            }
            return null;
        }
    }
}
