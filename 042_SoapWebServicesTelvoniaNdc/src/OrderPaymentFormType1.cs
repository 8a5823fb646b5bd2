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
    [XmlType(TypeName = "OrderPaymentFormType", Namespace = "http://eltatra.com/flx/AirShoppingRS")]
    [XmlRoot("OrderPaymentFormType", Namespace = "http://eltatra.com/flx/AirShoppingRS", IsNullable = true)]
    public class OrderPaymentFormType1
    {
        private string typeField;

        private OrderPaymentFormTypeMethod1 methodField;

        private SimpleCurrencyPriceType1 amountField;

        private OrderPaymentFormTypePayer1 payerField;

        public string Type
        {
            get
            {
                return this.typeField;
            }
            set
            {
                this.typeField = value;
            }
        }

        public OrderPaymentFormTypeMethod1 Method
        {
            get
            {
                return this.methodField;
            }
            set
            {
                this.methodField = value;
            }
        }

        public SimpleCurrencyPriceType1 Amount
        {
            get
            {
                return this.amountField;
            }
            set
            {
                this.amountField = value;
            }
        }

        public OrderPaymentFormTypePayer1 Payer
        {
            get
            {
                return this.payerField;
            }
            set
            {
                this.payerField = value;
            }
        }
    }
}
