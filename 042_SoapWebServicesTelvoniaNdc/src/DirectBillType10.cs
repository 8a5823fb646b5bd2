using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;
using System.ComponentModel;

namespace SoapWebServices.Telvonia.Ndc
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DirectBillType", Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("DirectBillType", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=true)]
    public class DirectBillType10
    {

        private string directBillIDField;

        private string companyNameField;

        private string contactNameField;

        private DirectBillTypeAddress10 addressField;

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

        public DirectBillTypeAddress10 Address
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

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    public class DirectBillTypeAddress10
    {

        private StructuredAddress10 structuredAddressField;

        private SimpleAddress10 simpleAddressField;

        private PaymentAddress10 paymentAddressField;

        public StructuredAddress10 StructuredAddress
        {
            get
            {
                return this.structuredAddressField;
            }
            set
            {
                this.structuredAddressField = value;
            }
        }

        public SimpleAddress10 SimpleAddress
        {
            get
            {
                return this.simpleAddressField;
            }
            set
            {
                this.simpleAddressField = value;
            }
        }

        public PaymentAddress10 PaymentAddress
        {
            get
            {
                return this.paymentAddressField;
            }
            set
            {
                this.paymentAddressField = value;
            }
        }
    }
}
