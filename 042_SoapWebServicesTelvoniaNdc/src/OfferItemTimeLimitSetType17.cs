using System;

namespace SoapWebServices.Telvonia.Ndc
{
    [System.Xml.Serialization.XmlType(TypeName = "OfferItemTimeLimitSetType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRS")]
    [Serializable]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("OfferItemTimeLimitSetType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRS", IsNullable = true)]
    public class OfferItemTimeLimitSetType17
    {

        private OfferItemTimeLimitSetTypeTimeLimit17[] timeLimitField;

        [System.Xml.Serialization.XmlElement("TimeLimit")]
        public OfferItemTimeLimitSetTypeTimeLimit17[] TimeLimit
        {
            get
            {
                return this.timeLimitField;
            }
            set
            {
                this.timeLimitField = value;
            }
        }
    }
}
