namespace TorveZa.WebRefELink_v3_0 {
    using System.Xml.Serialization;

    // The five status/kind types of the eLink v3.0 schema. The schema is not in the repo and nothing
    // in it names their values, so no member is written. Until the schema's values are added here, no
    // XmlSerializer can be made for a type that holds one of them (Mono refuses an enum without members).

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://elink.ellelia.ch/v3_0/xsd")]
    public enum PostenStatus {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://elink.ellelia.ch/v3_0/xsd")]
    public enum DateiStatus {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://elink.ellelia.ch/v3_0/xsd")]
    public enum MitteilungStatus {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://elink.ellelia.ch/v3_0/xsd")]
    public enum DokumentStatus {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://elink.ellelia.ch/v3_0/xsd")]
    public enum LegitimationArt {
    }
}
