using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.sabre
{
    [Serializable]
    [XmlInclude(typeof(OtherPaymentPNRB))]
    [XmlInclude(typeof(GTRPaymentPNRB))]
    [XmlInclude(typeof(CreditCardPaymentPNRB))]
    [XmlInclude(typeof(BNumberPaymentPNRB))]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "Payment.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19")]
    [XmlRoot("Payment.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable = true)]
    public class PaymentPNRB
    {
        [XmlAttribute]
        public string id;

        [XmlAttribute]
        public OperationTypePNRB op;

        [XmlIgnore]
        public bool opSpecified;

        [XmlAttribute]
        public string RPH;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "OtherPayment.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19")]
    [XmlRoot("OtherPayment.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable = true)]
    public class OtherPaymentPNRB : PaymentPNRB
    {
        public string PaymentInfo;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "GTRPayment.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19")]
    [XmlRoot("GTRPayment.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable = true)]
    public class GTRPaymentPNRB : PaymentPNRB
    {
        public string Number;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "BNumberPayment.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19")]
    [XmlRoot("BNumberPayment.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable = true)]
    public class BNumberPaymentPNRB : PaymentPNRB
    {
        public string FormOfPaymentInfo;

        public string BNumber;
    }
}
