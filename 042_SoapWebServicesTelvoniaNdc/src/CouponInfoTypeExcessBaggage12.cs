namespace SoapWebServices.Telvonia.Ndc
{
    using System.Xml.Serialization;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.ComponentModel;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRS")]
    [System.Serializable()]
    public partial class CouponInfoTypeExcessBaggage12
    {
        
        private SoapWebServices.Telvonia.Ndc.CurrencyAmountOptType12 amountField;
        
        private string unitOfMeasureCodeField;
        
        private decimal quantityField;

        private bool quantityFieldSpecified;
        
        private string unitOfMeasureField;

        public SoapWebServices.Telvonia.Ndc.CurrencyAmountOptType12 Amount
        {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
        
        public string UnitOfMeasureCode
        {
            get {
                return this.unitOfMeasureCodeField;
            }
            set {
                this.unitOfMeasureCodeField = value;
            }
        }
        
        public decimal Quantity
        {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
            }
        }
        
        [XmlIgnore()]
        public bool QuantitySpecified
        {
            get {
                return this.quantityFieldSpecified;
            }
            set {
                this.quantityFieldSpecified = value;
            }
        }
        
        public string UnitOfMeasure
        {
            get {
                return this.unitOfMeasureField;
            }
            set {
                this.unitOfMeasureField = value;
            }
        }
    }
}
