using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System;
using System.Xml;


namespace webservices.amadeus {

    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    public partial class PolicyDefaultTypePolicy11 {
        
        public bool DataPolicyInd;
        
        [XmlIgnore()]
        public bool DataPolicyIndSpecified;
        
        public string PolicyID;
        
        public object Type;
        
        [XmlElement("Description", typeof(string))]
        [XmlElement("PolicyLink", typeof(string), DataType="anyURI")]
        [XmlChoiceIdentifier("ItemElementName")]
        public string Item;
        
        [XmlIgnore()]
        public ItemChoiceType101 ItemElementName;
        
        public NodePath11 NodePath;
        
        [XmlAttribute(DataType="token")]
        public string refs;
    }
}
