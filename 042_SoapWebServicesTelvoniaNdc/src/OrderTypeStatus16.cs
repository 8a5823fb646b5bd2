using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
    public class OrderTypeStatus16 {
        
        private string statusCodeField;
        
        private bool changeOfGaugeIndField;
        
        private bool changeOfGaugeIndFieldSpecified;
        
        private bool scheduleChangeIndField;
        
        private bool scheduleChangeIndFieldSpecified;
        
        public string StatusCode
        {
            get
            {
                return this.statusCodeField;
            }
            set
            {
                this.statusCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ChangeOfGaugeInd
        {
            get
            {
                return this.changeOfGaugeIndField;
            }
            set
            {
                this.changeOfGaugeIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChangeOfGaugeIndSpecified
        {
            get
            {
                return this.changeOfGaugeIndFieldSpecified;
            }
            set
            {
                this.changeOfGaugeIndFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ScheduleChangeInd
        {
            get
            {
                return this.scheduleChangeIndField;
            }
            set
            {
                this.scheduleChangeIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ScheduleChangeIndSpecified
        {
            get
            {
                return this.scheduleChangeIndFieldSpecified;
            }
            set
            {
                this.scheduleChangeIndFieldSpecified = value;
            }
        }
    }
}
