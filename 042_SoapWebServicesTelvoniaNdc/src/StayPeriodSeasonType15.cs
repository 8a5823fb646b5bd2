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
    [XmlTypeAttribute(TypeName = "StayPeriodSeasonType", Namespace = "http://eltatra.com/flx/OrderRetrieveRQ")]
    [XmlRootAttribute("StayPeriodSeasonType", Namespace = "http://eltatra.com/flx/OrderRetrieveRQ", IsNullable = true)]
    public class StayPeriodSeasonType15
    {

        private object[] itemsField;

        private string minimumStayField;

        private string maximumStayField;

        private string refsField;

        [XmlElementAttribute("Month", typeof(Month15))]
        [XmlElementAttribute("QuarterPeriod", typeof(QuarterPeriod15))]
        public object[] Items
        {
            get
            {
                return this.itemsField;
            }
            set
            {
                this.itemsField = value;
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

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderRetrieveRQ")]
    [XmlRootAttribute("Month", Namespace = "http://eltatra.com/flx/OrderRetrieveRQ", IsNullable = false)]
    public class Month15 : MonthRepType15
    {
    }
}
