// Stand-in for the DSS runtime of the robotics runtime: SOAP faults. Written from the project's calls.
using System;
using System.Xml;

namespace W3C.Soap
{
    public static class FaultCodes
    {
        public static readonly XmlQualifiedName Sender = new XmlQualifiedName("Sender", "http://www.w3.org/2003/05/soap-envelope");
        public static readonly XmlQualifiedName Receiver = new XmlQualifiedName("Receiver", "http://www.w3.org/2003/05/soap-envelope");
    }

    public class ReasonText
    {
        public string Value { get; set; }
    }

    public class Subcode
    {
        public XmlQualifiedName Value { get; set; }
    }

    public class Code
    {
        public XmlQualifiedName Value { get; set; }
        public Subcode Subcode { get; set; }
    }

    /// <summary>The failure answer of an operation.</summary>
    public class Fault
    {
        public Code Code { get; set; }
        public ReasonText[] Reason { get; set; }
        /// <summary>
        /// In this stub Detail holds the exception itself, so ToException can give it back
        /// unchanged. In the W3C.Soap fault of the DSS runtime, Detail is a separate type that
        /// carries XML elements.
        /// </summary>
        public Exception Detail { get; set; }

        public static Fault FromCodeSubcodeReason(XmlQualifiedName code, XmlQualifiedName subcode, string reason)
        {
            Fault fault = new Fault();
            fault.Code = new Code();
            fault.Code.Value = code;
            fault.Code.Subcode = new Subcode();
            fault.Code.Subcode.Value = subcode;
            ReasonText text = new ReasonText();
            text.Value = reason;
            fault.Reason = new ReasonText[] { text };
            return fault;
        }

        public static Fault FromException(Exception exception)
        {
            Fault fault = FromCodeSubcodeReason(FaultCodes.Receiver, Microsoft.Dss.ServiceModel.Dssp.DsspFaultCodes.OperationFailed, exception.Message);
            fault.Detail = exception;
            return fault;
        }

        public Exception ToException()
        {
            return Detail ?? new FaultException(this);
        }

        public override string ToString()
        {
            string reason = Reason != null && Reason.Length > 0 ? Reason[0].Value : "";
            string subcode = Code != null && Code.Subcode != null && Code.Subcode.Value != null ? Code.Subcode.Value.Name : "";
            return "Fault " + subcode + ": " + reason;
        }
    }

    public class FaultException : Exception
    {
        public FaultException(Fault fault) : base(fault.ToString())
        {
            Fault = fault;
        }

        public Fault Fault { get; private set; }
    }
}
