using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/AirShoppingRS")]
    [XmlRoot("Check", Namespace = "http://eltatra.com/flx/AirShoppingRS", IsNullable = false)]
    public class Check1
    {
        private int numberField;

        private bool numberFieldSpecified;

        private System.DateTime signedDateField;

        private bool signedDateFieldSpecified;

        private string orderToField;

        public int Number
        {
            get
            {
                return this.numberField;
            }
            set
            {
                this.numberField = value;
            }
        }

        [XmlIgnore()]
        public bool NumberSpecified
        {
            get
            {
                return this.numberFieldSpecified;
            }
            set
            {
                this.numberFieldSpecified = value;
            }
        }

        [XmlElement(DataType = "date")]
        public System.DateTime SignedDate
        {
            get
            {
                return this.signedDateField;
            }
            set
            {
                this.signedDateField = value;
            }
        }

        [XmlIgnore()]
        public bool SignedDateSpecified
        {
            get
            {
                return this.signedDateFieldSpecified;
            }
            set
            {
                this.signedDateFieldSpecified = value;
            }
        }

        public string OrderTo
        {
            get
            {
                return this.orderToField;
            }
            set
            {
                this.orderToField = value;
            }
        }
    }
}
