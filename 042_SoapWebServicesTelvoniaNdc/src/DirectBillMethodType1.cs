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
    [XmlType(TypeName = "DirectBillMethodType", Namespace = "http://eltatra.com/flx/AirShoppingRS")]
    [XmlRoot("DirectBillMethodType", Namespace = "http://eltatra.com/flx/AirShoppingRS", IsNullable = true)]
    public class DirectBillMethodType1
    {
        private string directBillIDField;

        private string companyNameField;

        private string contactNameField;

        private DirectBillMethodTypeAddress1 addressField;

        private string refsField;

        public string DirectBillID
        {
            get
            {
                return this.directBillIDField;
            }
            set
            {
                this.directBillIDField = value;
            }
        }

        public string CompanyName
        {
            get
            {
                return this.companyNameField;
            }
            set
            {
                this.companyNameField = value;
            }
        }

        public string ContactName
        {
            get
            {
                return this.contactNameField;
            }
            set
            {
                this.contactNameField = value;
            }
        }

        public DirectBillMethodTypeAddress1 Address
        {
            get
            {
                return this.addressField;
            }
            set
            {
                this.addressField = value;
            }
        }

        [XmlAttribute(DataType = "IDREFS")]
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
