namespace SoapWebServices.Telvonia.JallaNex {
    using System;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    
    
    /// <summary>
    /// Unique identifier for the source of the transaction. May be used to pass/identify 
    ///end users, sub-systems, etc - or not used at all.
    ///FLX client will need to provide this to FCS when issued.</summary>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(TypeName="SourceStdAttributes", Namespace="http://eltatra.com/flx/FlightInformationRQ")]
    [XmlRoot("SourceStdAttributes", Namespace="http://eltatra.com/flx/FlightInformationRQ", IsNullable=true)]
    public partial class SourceStdAttributes33 {
        
        [XmlAttribute()]
        public string Source;
        
        [XmlIgnore()]
        public bool TimeStampSpecified;
        
        [XmlAttribute()]
        public string Version;
        
        /// <remarks/>
        [XmlAttribute()]
        public System.DateTime TimeStamp;
        
        /// <remarks/>
        [XmlAttribute()]
        public string TransactionIdentifier;
    }
}
