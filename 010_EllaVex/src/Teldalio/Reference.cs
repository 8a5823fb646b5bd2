using Teldalio;
namespace Teldalio {
    using System;

    #pragma warning disable
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://www.fenneren.example/fenneren/export/wbs/opti_res/")]
    public class SalesControlAvia {
        
        private string FileField;
        
        private string ClientField;
        
        private string Client_CodeField;
        
        private string Invoice_TypeField;
        
        private string Air_CompanyField;
        
        private string TicketField;
        
        private string Aviacao_IDField;
        
        private string Emission_DateField;
        
        private string Ticket_TypeField;
        
        private string Ticket_StatusField;
        
        private string Process_TypeField;
        
        private string PNRField;
        
        private string Date_First_FlightField;
        
        private string SegmentsField;
        
        private string Ticket_FareField;
        
        private string Ticket_TaxField;
        
        private string Service_CodeField;
        
        private string Net_AmountField;
        
        private string PROFIT_LOSSField;
        
        private string Doc_Type_NumberField;
        
        private string Billing_DateField;
        
        private string Commission_PercentageField;
        
        private string Commission_Total_TicketField;
        
        private string Operator_CommissionField;
        
        private string Agency_CommissionField;
        
        private string Invoice_Service_CodeField;
        
        private string Invoice_Amount_CommissionField;
        
        private string Commission_Doc_NumberField;
        
        private string Commission_Doc_DateField;
        
        private string Operator_Aviation_TaxField;
        
        private string Billed_Service_CodeField;
        
        private string Amount_Tax_Operator_InvoicedField;
        
        private string Group_Service_CodeField;
        
        private string Group_Fee_AmountField;
        
        private string Doc_Tax_OperatorField;
        
        private string Doc_Date_Tax_OperatorField;
        
        private string Group_Cat_ClientField;
        
        private string Payment_TypeField;
        
        private string InsuranceField;
        
        private string XP_ValueField;
        
        private string Profit_MField;
        
        private string YQ_ValueField;
        
        private string WA_VALUEField;
        
        private string IATA_CodeField;
        
        public string platformField;
        
        private string GDSField;
        
        private string PCC_OIDField;
        
        public string issue_TypeField;
        
        private string ProductField;
        
        private string Type_CategoryField;
        
        private string Penalty_FeeField;
        
        private string ChannelField;
        
        private string Client_CountryField;
        
        private string NoteField;
        
        private string Consolidator_CommissionField;
        
        private string Supplier_IDField;
        
        private string Supplier_NameField;
        
        private string Service_ClassField;
        
        public string eMD_TextField;
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string File {
            get {
                return this.FileField;
            }
            set {
                this.FileField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Client {
            get {
                return this.ClientField;
            }
            set {
                this.ClientField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Client_Code {
            get {
                return this.Client_CodeField;
            }
            set {
                this.Client_CodeField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Invoice_Type {
            get {
                return this.Invoice_TypeField;
            }
            set {
                this.Invoice_TypeField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Air_Company {
            get {
                return this.Air_CompanyField;
            }
            set {
                this.Air_CompanyField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Ticket {
            get {
                return this.TicketField;
            }
            set {
                this.TicketField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Aviacao_ID {
            get {
                return this.Aviacao_IDField;
            }
            set {
                this.Aviacao_IDField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Emission_Date {
            get {
                return this.Emission_DateField;
            }
            set {
                this.Emission_DateField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Ticket_Type {
            get {
                return this.Ticket_TypeField;
            }
            set {
                this.Ticket_TypeField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Ticket_Status {
            get {
                return this.Ticket_StatusField;
            }
            set {
                this.Ticket_StatusField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Process_Type {
            get {
                return this.Process_TypeField;
            }
            set {
                this.Process_TypeField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string PNR {
            get {
                return this.PNRField;
            }
            set {
                this.PNRField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Date_First_Flight {
            get {
                return this.Date_First_FlightField;
            }
            set {
                this.Date_First_FlightField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Segments {
            get {
                return this.SegmentsField;
            }
            set {
                this.SegmentsField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Ticket_Fare {
            get {
                return this.Ticket_FareField;
            }
            set {
                this.Ticket_FareField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Ticket_Tax {
            get {
                return this.Ticket_TaxField;
            }
            set {
                this.Ticket_TaxField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Service_Code {
            get {
                return this.Service_CodeField;
            }
            set {
                this.Service_CodeField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Net_Amount {
            get {
                return this.Net_AmountField;
            }
            set {
                this.Net_AmountField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string PROFIT_LOSS {
            get {
                return this.PROFIT_LOSSField;
            }
            set {
                this.PROFIT_LOSSField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Doc_Type_Number {
            get {
                return this.Doc_Type_NumberField;
            }
            set {
                this.Doc_Type_NumberField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Billing_Date {
            get {
                return this.Billing_DateField;
            }
            set {
                this.Billing_DateField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Commission_Percentage {
            get {
                return this.Commission_PercentageField;
            }
            set {
                this.Commission_PercentageField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Commission_Total_Ticket {
            get {
                return this.Commission_Total_TicketField;
            }
            set {
                this.Commission_Total_TicketField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Operator_Commission {
            get {
                return this.Operator_CommissionField;
            }
            set {
                this.Operator_CommissionField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Agency_Commission {
            get {
                return this.Agency_CommissionField;
            }
            set {
                this.Agency_CommissionField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Invoice_Service_Code {
            get {
                return this.Invoice_Service_CodeField;
            }
            set {
                this.Invoice_Service_CodeField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Invoice_Amount_Commission {
            get {
                return this.Invoice_Amount_CommissionField;
            }
            set {
                this.Invoice_Amount_CommissionField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Commission_Doc_Number {
            get {
                return this.Commission_Doc_NumberField;
            }
            set {
                this.Commission_Doc_NumberField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Commission_Doc_Date {
            get {
                return this.Commission_Doc_DateField;
            }
            set {
                this.Commission_Doc_DateField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Operator_Aviation_Tax {
            get {
                return this.Operator_Aviation_TaxField;
            }
            set {
                this.Operator_Aviation_TaxField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Billed_Service_Code {
            get {
                return this.Billed_Service_CodeField;
            }
            set {
                this.Billed_Service_CodeField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Amount_Tax_Operator_Invoiced {
            get {
                return this.Amount_Tax_Operator_InvoicedField;
            }
            set {
                this.Amount_Tax_Operator_InvoicedField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Group_Service_Code {
            get {
                return this.Group_Service_CodeField;
            }
            set {
                this.Group_Service_CodeField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Group_Fee_Amount {
            get {
                return this.Group_Fee_AmountField;
            }
            set {
                this.Group_Fee_AmountField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Doc_Tax_Operator {
            get {
                return this.Doc_Tax_OperatorField;
            }
            set {
                this.Doc_Tax_OperatorField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Doc_Date_Tax_Operator {
            get {
                return this.Doc_Date_Tax_OperatorField;
            }
            set {
                this.Doc_Date_Tax_OperatorField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Group_Cat_Client {
            get {
                return this.Group_Cat_ClientField;
            }
            set {
                this.Group_Cat_ClientField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Payment_Type {
            get {
                return this.Payment_TypeField;
            }
            set {
                this.Payment_TypeField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Insurance {
            get {
                return this.InsuranceField;
            }
            set {
                this.InsuranceField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string XP_Value {
            get {
                return this.XP_ValueField;
            }
            set {
                this.XP_ValueField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Profit_M {
            get {
                return this.Profit_MField;
            }
            set {
                this.Profit_MField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string YQ_Value {
            get {
                return this.YQ_ValueField;
            }
            set {
                this.YQ_ValueField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string WA_VALUE {
            get {
                return this.WA_VALUEField;
            }
            set {
                this.WA_VALUEField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string IATA_Code {
            get {
                return this.IATA_CodeField;
            }
            set {
                this.IATA_CodeField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Platform {
            get {
                return this.platformField;
            }
            set {
                this.platformField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string GDS {
            get {
                return this.GDSField;
            }
            set {
                this.GDSField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string PCC_OID {
            get {
                return this.PCC_OIDField;
            }
            set {
                this.PCC_OIDField = value;
            }
        }

        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Product {
            get {
                return this.ProductField;
            }
            set {
                this.ProductField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Type_Category {
            get {
                return this.Type_CategoryField;
            }
            set {
                this.Type_CategoryField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Penalty_Fee {
            get {
                return this.Penalty_FeeField;
            }
            set {
                this.Penalty_FeeField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Issue_Type {
            get {
                return this.issue_TypeField;
            }
            set {
                this.issue_TypeField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Channel {
            get {
                return this.ChannelField;
            }
            set {
                this.ChannelField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Client_Country {
            get {
                return this.Client_CountryField;
            }
            set {
                this.Client_CountryField = value;
            }
        }

        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Note {
            get {
                return this.NoteField;
            }
            set {
                this.NoteField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Consolidator_Commission {
            get {
                return this.Consolidator_CommissionField;
            }
            set {
                this.Consolidator_CommissionField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Supplier_ID {
            get {
                return this.Supplier_IDField;
            }
            set {
                this.Supplier_IDField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Supplier_Name {
            get {
                return this.Supplier_NameField;
            }
            set {
                this.Supplier_NameField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Service_Class {
            get {
                return this.Service_ClassField;
            }
            set {
                this.Service_ClassField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string EMD_Text {
            get {
                return this.eMD_TextField;
            }
            set {
                this.eMD_TextField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://www.fenneren.example/fenneren/export/wbs/opti_res/")]
    public class SalesControlAviaResponse {
        
        private SalesControlAvia[] TicketListSalesControlField;
        
        private Errors ErrorsField;
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public SalesControlAvia[] TicketListSalesControl {
            get {
                return this.TicketListSalesControlField;
            }
            set {
                this.TicketListSalesControlField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public Errors Errors {
            get {
                return this.ErrorsField;
            }
            set {
                this.ErrorsField = value;
            }
        }
    }
}
#pragma warning restore
