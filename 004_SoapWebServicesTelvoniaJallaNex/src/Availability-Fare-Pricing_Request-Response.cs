using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex {

    [Serializable()]
    [DebuggerStepThrough()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/AirAvailabilityRS")]
    public class AirAvailabilityRSCLID {

        [XmlElement("TravelerIDRef")]
        public TravelerIDRef3[] TravelerIDRef;

        public AirAvailabilityRSCLIDCLIDCompanyCode CLIDCompanyCode;

        public string CLIDNumber;

        public string CLIDStatus;

        public AirAvailabilityRSCLIDCLIDCompanyName CLIDCompanyName;

        public string AirlineCode;

        [XmlAttribute()]
        public string Source;

    }

    [Serializable()]
    [DebuggerStepThrough()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/AirAvailabilityRS")]
    [XmlRoot("TravelerIDRef", Namespace = "http://eltatra.com/flx/AirAvailabilityRS", IsNullable = false)]
    public class TravelerIDRef3 {

        [XmlAttribute()]
        public string RefType;

        [XmlText()]
        public string Value;
    }

    [Serializable()]
    [DebuggerStepThrough()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/AirAvailabilityRS")]
    public class AirAvailabilityRSCLIDCLIDCompanyCode {

        [XmlText()]
        public string Value;

    }

    [Serializable()]
    [DebuggerStepThrough()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/AirAvailabilityRS")]
    public class AirAvailabilityRSCLIDCLIDCompanyName {

        [XmlText()]
        public string Value;

    }

    [Serializable()]
    [DebuggerStepThrough()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/tc")]
    [XmlRoot(Namespace = "http://eltatra.com/flx/tc", IsNullable = false)]
    public class TransactionControl : SimpleSOAPClient.Models.SoapHeader {

        public TransactionControlTC tc;
    }

    [Serializable()]
    [DebuggerStepThrough()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/tc")]
    public class TransactionControlTC {

        public app app;

        public iden iden;

        public agent agent;

        public provider provider;

        public string trace;

        public script script;
    }

    [Serializable()]
    [DebuggerStepThrough()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/tc")]
    [XmlRoot(Namespace = "http://eltatra.com/flx/tc", IsNullable = false)]
    public class app {

        [XmlAttribute()]
        public string version;

        [XmlAttribute()]
        public string language;

        [XmlText()]
        public string Value;
    }

    [Serializable()]
    [DebuggerStepThrough()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/tc")]
    [XmlRoot(Namespace = "http://eltatra.com/flx/tc", IsNullable = false)]
    public class iden {

        [XmlAttribute()]
        public string u;

        [XmlAttribute()]
        public string p;

        [XmlAttribute()]
        public string pseudocity;

        [XmlAttribute()]
        public string agt;

        [XmlAttribute()]
        public string agtpwd;

        [XmlAttribute()]
        public string agy;

        [XmlAttribute()]
        public string EmulateTo;
    }

    [Serializable()]
    [DebuggerStepThrough()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/tc")]
    [XmlRoot(Namespace = "http://eltatra.com/flx/tc", IsNullable = false)]
    public class agent {

        [XmlAttribute()]
        public string user;
    }

    [Serializable()]
    [DebuggerStepThrough()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/tc")]
    [XmlRoot(Namespace = "http://eltatra.com/flx/tc", IsNullable = false)]
    public class provider {

        [XmlAttribute()]
        public string session;

        [XmlAttribute()]
        public string reset;

        [XmlAttribute()]
        public string group;

        [XmlAttribute()]
        public string vendor;

        [XmlText()]
        public string Value;
    }

    [Serializable()]
    [DebuggerStepThrough()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/tc")]
    [XmlRoot(Namespace = "http://eltatra.com/flx/tc", IsNullable = false)]
    public class script {

        [XmlAttribute()]
        public string engine;

        [XmlAttribute()]
        public string name;
    }

    [Serializable()]
    [DebuggerStepThrough()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/tc")]
    [XmlRoot(Namespace = "http://eltatra.com/flx/tc", IsNullable = false)]
    public class Transaction {

        public TransactionTC tc;
    }

    [Serializable()]
    [DebuggerStepThrough()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/tc")]
    public class TransactionTC {

        public string pid;

        public string tid;

        public string dt;
    }
}
