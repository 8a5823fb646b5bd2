using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "VisaType", Namespace = "http://eltatra.com/flx/OrderListRS")]
    [XmlRootAttribute("VisaType", Namespace = "http://eltatra.com/flx/OrderListRS", IsNullable = true)]
    public class VisaType9
    {
        private string visaNumberField;
        private string visaTypeField;
        private string visaHostCountryCodeField;
        private System.DateTime enterBeforeDateField;
        private bool enterBeforeDateFieldSpecified;
        private string durationOfStayField;
        private string numberOfEntriesField;

        [XmlElementAttribute(DataType = "token")]
        public string VisaNumber
        {
            get => visaNumberField;
            set => visaNumberField = value;
        }
        [XmlElementAttribute(DataType = "token")]
        public string VisaType
        {
            get => visaTypeField;
            set => visaTypeField = value;
        }
        public string VisaHostCountryCode
        {
            get => visaHostCountryCodeField;
            set => visaHostCountryCodeField = value;
        }
        [XmlElementAttribute(DataType = "date")]
        public System.DateTime EnterBeforeDate
        {
            get => enterBeforeDateField;
            set => enterBeforeDateField = value;
        }
        [XmlIgnoreAttribute()]
        public bool EnterBeforeDateSpecified
        {
            get => enterBeforeDateFieldSpecified;
            set => enterBeforeDateFieldSpecified = value;
        }
        [XmlElementAttribute(DataType = "integer")]
        public string DurationOfStay
        {
            get => durationOfStayField;
            set => durationOfStayField = value;
        }
        [XmlElementAttribute(DataType = "integer")]
        public string NumberOfEntries
        {
            get => numberOfEntriesField;
            set => numberOfEntriesField = value;
        }
    }
}
