// Stand-in for the SAP .NET Connector 2.0 (SAP.Connector.dll): the attributes and codes with which a generated proxy
// describes a function module, its parameters and the fields of its structures.
using System;

namespace SAP.Connector
{
    /// <summary>
    /// Only six type codes are defined here, while the connector's RFCTYPE also has others, such as
    /// RFCTYPE_FLOAT and RFCTYPE_TIME.
    /// </summary>
    public enum RFCTYPE
    {
        RFCTYPE_CHAR,
        RFCTYPE_DATE,
        RFCTYPE_NUM,
        RFCTYPE_INT,
        RFCTYPE_ITAB,
        RFCTYPE_STRUCTURE
    }

    public enum RFCINOUT
    {
        IMPORT,
        EXPORT,
        BOTH
    }

    [AttributeUsage(AttributeTargets.Method)]
    public class RfcMethodAttribute : Attribute
    {
        public string AbapName { get; set; }
    }

    [AttributeUsage(AttributeTargets.Parameter)]
    public class RfcParameterAttribute : Attribute
    {
        public string AbapName { get; set; }
        public RFCTYPE RfcType { get; set; }
        public bool Optional { get; set; }
        public RFCINOUT Direction { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class RfcStructureAttribute : Attribute
    {
        public string AbapName { get; set; }
        public int Length { get; set; }
        public int Length2 { get; set; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class RfcFieldAttribute : Attribute
    {
        public string AbapName { get; set; }
        public RFCTYPE RfcType { get; set; }
        public int Length { get; set; }
        public int Length2 { get; set; }
        public int Offset { get; set; }
        public int Offset2 { get; set; }
    }

    public class RfcException : Exception
    {
        public RfcException(string message) : base(message)
        {
        }
    }

    public class RfcCommunicationException : RfcException
    {
        public RfcCommunicationException(string message) : base(message)
        {
        }
    }

    public class RfcLogonException : RfcException
    {
        public RfcLogonException(string message) : base(message)
        {
        }
    }
}
