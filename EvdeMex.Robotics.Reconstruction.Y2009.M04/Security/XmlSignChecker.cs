using System.Security.Cryptography.Xml;
using System.Xml;

namespace EvdeMex.Security
{
    /// <summary>
    /// Checks the enveloped XML signature of a scene
    /// </summary>
    public static class XmlSignChecker
    {
        /// <summary>
        /// True for a document without a signature, or whose signature verifies with the key of its KeyInfo
        /// </summary>
        public static bool CheckSignature(XmlDocument document)
        {
            // Only Signature elements in the XML-DSig namespace count.
            XmlNodeList signatures = document.GetElementsByTagName("Signature", SignedXml.XmlDsigNamespaceUrl);

            if (signatures.Count == 0)
            {
                // An unsigned document is accepted.
                return true;
            }

            foreach (XmlElement signature in signatures)
            {
                // Each signature is checked against the whole document; one that fails rejects it.
                SignedXml signedXml = new SignedXml(document);
                signedXml.LoadXml(signature);

                // With no key given, SignedXml uses the key found in the signature's KeyInfo.
                if (!signedXml.CheckSignature())
                {
                    return false;
                }
            }

            return true;
        }
    }
}
