using System.CodeDom.Compiler;
using System.Diagnostics;
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Xml.Schema;
using System.Xml;

namespace webservices.amadeus;

/// <remarks/>
[Serializable()]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
[XmlRoot("DetailCurrencyPrice", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable=false)]
public partial class DetailCurrencyPrice12 : DetailCurrencyPriceType12 {
}

/// <remarks/>
[Serializable()]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlType(TypeName="DetailCurrencyPriceType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
[XmlRoot("DetailCurrencyPriceType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable=true)]
public partial class DetailCurrencyPriceType12 : PriceCoreType12 {
    
    private object itemField;
    
    private DetailCurrencyPriceTypeDetails12 detailsField;
    
    private DetailCurrencyPriceTypeTaxes12 taxesField;
    
    private DetailCurrencyPriceTypeFees12 feesField;
    
    /// <remarks/>
    [XmlElement("Equivalent", typeof(object))]
    [XmlElement("Total", typeof(CurrencyAmountOptType12))]
    public object Item {
        get {
            return this.itemField;
        }
        set {
            this.itemField = value;
        }
    }
    
    /// <remarks/>
    public DetailCurrencyPriceTypeDetails12 Details {
        get {
            return this.detailsField;
        }
        set {
            this.detailsField = value;
        }
    }
    
    /// <remarks/>
    public DetailCurrencyPriceTypeTaxes12 Taxes {
        get {
            return this.taxesField;
        }
        set {
            this.taxesField = value;
        }
    }
    
    /// <remarks/>
    public DetailCurrencyPriceTypeFees12 Fees {
        get {
            return this.feesField;
        }
        set {
            this.feesField = value;
        }
    }
}
