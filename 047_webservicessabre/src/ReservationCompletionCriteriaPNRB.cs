using System;
using System.Xml.Serialization;
using webservices.sabre;
using System.ComponentModel;
using System.Diagnostics;

#pragma warning disable 1591

namespace webservices.sabre
{
#if false // repeats: ReservationCompletionCriteriaPNRB stands again in BasicTypes.cs, where it is built
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ReservationCompletionCriteria.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute("ReservationCompletionCriteria.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable = true)]
    public partial class ReservationCompletionCriteriaPNRB
    {
        public SendEmailPNRB SendEmail;

        public TransactionPNRB Transaction;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool returnReservation;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool returnReservationSpecified;
    }
#endif

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "SendEmail.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute("SendEmail.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable = true)]
    public partial class SendEmailPNRB
    {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool sendEmail;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sendEmailSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool sendETicket;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sendETicketSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool sendItinerary;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sendItinerarySpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool sendEInvoice;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sendEInvoiceSpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "Transaction.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute("Transaction.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable = true)]
    public partial class TransactionPNRB
    {
        [System.Xml.Serialization.XmlElementAttribute("StatefulTransaction", typeof(StatefulTransactionPNRB))]
        [System.Xml.Serialization.XmlElementAttribute("StatelessTransaction", typeof(StatelessTransactionPNRB))]
        public object Item;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "StatefulTransaction.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute("StatefulTransaction.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable = true)]
    public partial class StatefulTransactionPNRB
    {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public SavePNRB save;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool saveSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OnFailPNRB onFail;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool onFailSpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "StatelessTransaction.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute("StatelessTransaction.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable = true)]
    public partial class StatelessTransactionPNRB
    {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public SavePNRB save;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool saveSpecified;
    }
}
