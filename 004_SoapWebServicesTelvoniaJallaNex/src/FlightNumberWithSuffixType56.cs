using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex
{

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="FlightNumberWithSuffixType", Namespace="http://eltatra.com/flx/PNRRetrieveRQ")]
    [XmlRootAttribute("FlightNumberWithSuffixType", Namespace="http://eltatra.com/flx/PNRRetrieveRQ", IsNullable=true)]
    public partial class FlightNumberWithSuffixType56 {
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public FlightNumberWithSuffixTypeSuffix56 Suffix;
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool SuffixSpecified;
        
        /// <remarks/>
        [XmlTextAttribute(DataType="integer")]
        public string Value;
    }
}
