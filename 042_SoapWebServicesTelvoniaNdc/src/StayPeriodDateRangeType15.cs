using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlTypeAttribute(TypeName = "StayPeriodDateRangeType", Namespace = "http://eltatra.com/flx/OrderRetrieveRQ")]
    [XmlRootAttribute("StayPeriodDateRangeType", Namespace = "http://eltatra.com/flx/OrderRetrieveRQ", IsNullable = true)]
    public class StayPeriodDateRangeType15
    {

        private DateTime startDateField;

        private DateTime endDateField;

        private string minimumStayField;

        private string maximumStayField;

        private string refsField;

        [XmlElementAttribute(DataType = "date")]
        public DateTime StartDate
        {
            get
            {
                return this.startDateField;
            }
            set
            {
                this.startDateField = value;
            }
        }

        [XmlElementAttribute(DataType = "date")]
        public DateTime EndDate
        {
            get
            {
                return this.endDateField;
            }
            set
            {
                this.endDateField = value;
            }
        }

        [XmlElementAttribute(DataType = "duration")]
        public string MinimumStay
        {
            get
            {
                return this.minimumStayField;
            }
            set
            {
                this.minimumStayField = value;
            }
        }

        [XmlElementAttribute(DataType = "duration")]
        public string MaximumStay
        {
            get
            {
                return this.maximumStayField;
            }
            set
            {
                this.maximumStayField = value;
            }
        }

        [XmlAttributeAttribute(DataType = "IDREFS")]
        public string refs
        {
            get
            {
                return this.refsField;
            }
            set
            {
                this.refsField = value;
            }
        }
    }
}
