using System;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TotalJourneyType", Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    [System.Xml.Serialization.XmlRootAttribute("TotalJourneyType", Namespace="http://eltatra.com/flx/OrderReshopRQ", IsNullable=true)]
    public class TotalJourneyType13 {
        private string timeField;
        private TotalJourneyTypeDistance13 distanceField;
        private string refsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="duration")]
        public string Time
        {
            get { return this.timeField; }
            set { this.timeField = value; }
        }

        /// <remarks/>
        public TotalJourneyTypeDistance13 Distance
        {
            get { return this.distanceField; }
            set { this.distanceField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs
        {
            get { return this.refsField; }
            set { this.refsField = value; }
        }
    }
}
