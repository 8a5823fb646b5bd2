using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus {

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TPLPRR_07_2_1A")]
    public partial class Fare_PricePNRWithLowestFareReplyFareListSegmentInformationValidityInformationDateTime {

        public decimal year;

        [XmlIgnoreAttribute()]
        public bool yearSpecified;

        public decimal month;

        [XmlIgnoreAttribute()]
        public bool monthSpecified;

        public decimal day;

        [XmlIgnoreAttribute()]
        public bool daySpecified;
    }
}
