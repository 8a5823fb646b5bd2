using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.sabre {
    

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://opentravel.org/common/v02")]
    [XmlRootAttribute(Namespace="http://opentravel.org/common/v02", IsNullable=true)]
    public partial class Processing_Currency {

        [XmlAttributeAttribute(DataType="positiveInteger")]
        public string decimalPlaces;

        [XmlAttributeAttribute()]
        public bool initiatorInd;

        [XmlIgnoreAttribute()]
        public bool initiatorIndSpecified;

        [XmlAttributeAttribute()]
        public bool responseInd;

        [XmlIgnoreAttribute()]
        public bool responseIndSpecified;

        [XmlAttributeAttribute()]
        public bool pricingFilingInd;

        [XmlIgnoreAttribute()]
        public bool pricingFilingIndSpecified;

        [XmlTextAttribute()]
        public string Value;
    }
}
