using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRS")]
public partial class ServicePriceTypeDetails12 {
    
    private Telvonia.Ndc.ServicePriceTypeDetailsSubTotal12 subTotalField;
    
    private Telvonia.Ndc.ServicePriceTypeDetailsDetail12[] detailField;
    
    /// <remarks/>
    public Telvonia.Ndc.ServicePriceTypeDetailsSubTotal12 SubTotal {
        get {
            return this.subTotalField;
        }
        set {
            this.subTotalField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Detail")]
    public Telvonia.Ndc.ServicePriceTypeDetailsDetail12[] Detail {
        get {
            return this.detailField;
        }
        set {
            this.detailField = value;
        }
    }
}

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRS")]
public partial class ServicePriceTypeDetailsSubTotal12 {
    
    private object itemField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("AwardPricing", typeof(Telvonia.Ndc.AwardPricing12))]
    [System.Xml.Serialization.XmlElementAttribute("CombinationPricing", typeof(Telvonia.Ndc.CombinationPricing12))]
    [System.Xml.Serialization.XmlElementAttribute("DetailCurrencyPrice", typeof(Telvonia.Ndc.DetailCurrencyPrice12))]
    [System.Xml.Serialization.XmlElementAttribute("EncodedCurrencyPrice", typeof(Telvonia.Ndc.EncodedCurrencyPrice12))]
    [System.Xml.Serialization.XmlElementAttribute("SimpleCurrencyPrice", typeof(Telvonia.Ndc.SimpleCurrencyPrice12))]
    public object Item {
        get {
            return this.itemField;
        }
        set {
            this.itemField = value;
        }
    }
}

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRS")]
public partial class ServicePriceTypeDetailsDetail12 {
    
    private string applicationField;
    
    private Telvonia.Ndc.CurrencyAmountOptType12 amountField;
    
    /// <remarks/>
    public string Application {
        get {
            return this.applicationField;
        }
        set {
            this.applicationField = value;
        }
    }
    
    /// <remarks/>
    public Telvonia.Ndc.CurrencyAmountOptType12 Amount {
        get {
            return this.amountField;
        }
        set {
            this.amountField = value;
        }
    }
}

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRS")]
public partial class ServiceCoreTypeBookingInstructions12 {
    
    private string[] sSRCodeField;
    
    private string[] zenbeViaTextField;
    
    private string methodField;
    
    private Telvonia.Ndc.ServiceCoreTypeBookingInstructionsUpgradeMethod12 upgradeMethodField;
    
    private string[] textField;
    
    private string equipmentField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("SSRCode")]
    public string[] SSRCode {
        get {
            return this.sSRCodeField;
        }
        set {
            this.sSRCodeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("ZENBEVIAText")]
    public string[] ZENBEVIAText {
        get {
            return this.zenbeViaTextField;
        }
        set {
            this.zenbeViaTextField = value;
        }
    }
    
    /// <remarks/>
    public string Method {
        get {
            return this.methodField;
        }
        set {
            this.methodField = value;
        }
    }
    
    /// <remarks/>
    public Telvonia.Ndc.ServiceCoreTypeBookingInstructionsUpgradeMethod12 UpgradeMethod {
        get {
            return this.upgradeMethodField;
        }
        set {
            this.upgradeMethodField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Text")]
    public string[] Text {
        get {
            return this.textField;
        }
        set {
            this.textField = value;
        }
    }
    
    /// <remarks/>
    public string Equipment {
        get {
            return this.equipmentField;
        }
        set {
            this.equipmentField = value;
        }
    }
}

[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="ServiceDetailType", Namespace="http://eltatra.com/flx/OrderListRS")]
[System.Xml.Serialization.XmlRootAttribute("ServiceDetailType", Namespace="http://eltatra.com/flx/OrderListRS", IsNullable=true)]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class ServiceDetailType12 : Telvonia.Ndc.ServiceCoreType12 {
    
    private Telvonia.Ndc.ServiceDetailTypeDetail12 detailField;
    
    /// <remarks/>
    public Telvonia.Ndc.ServiceDetailTypeDetail12 Detail {
        get {
            return this.detailField;
        }
        set {
            this.detailField = value;
        }
    }
}

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRS")]
public partial class ServiceDetailTypeDetail12 {
    
    private Telvonia.Ndc.ServiceCombinations12 serviceCombinationsField;
    
    private Telvonia.Ndc.ServiceCoupon12 serviceCouponField;
    
    private Telvonia.Ndc.ServiceFulfillment12 serviceFulfillmentField;
    
    private Telvonia.Ndc.ServiceItemQuantityRules12 serviceItemQuantityRulesField;
    
    /// <remarks/>
    public Telvonia.Ndc.ServiceCombinations12 ServiceCombinations {
        get {
            return this.serviceCombinationsField;
        }
        set {
            this.serviceCombinationsField = value;
        }
    }
    
    /// <remarks/>
    public Telvonia.Ndc.ServiceCoupon12 ServiceCoupon {
        get {
            return this.serviceCouponField;
        }
        set {
            this.serviceCouponField = value;
        }
    }
    
    /// <remarks/>
    public Telvonia.Ndc.ServiceFulfillment12 ServiceFulfillment {
        get {
            return this.serviceFulfillmentField;
        }
        set {
            this.serviceFulfillmentField = value;
        }
    }
    
    /// <remarks/>
    public Telvonia.Ndc.ServiceItemQuantityRules12 ServiceItemQuantityRules {
        get {
            return this.serviceItemQuantityRulesField;
        }
        set {
            this.serviceItemQuantityRulesField = value;
        }
    }
}

[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="ListOfServiceBundleType", Namespace="http://eltatra.com/flx/OrderListRS")]
[System.Xml.Serialization.XmlRootAttribute("ListOfServiceBundleType", Namespace="http://eltatra.com/flx/OrderListRS", IsNullable=true)]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class ListOfServiceBundleType12 {
    
    private Telvonia.Ndc.ListOfServiceBundleTypeServiceBundle12[] serviceBundleField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("ServiceBundle")]
    public Telvonia.Ndc.ListOfServiceBundleTypeServiceBundle12[] ServiceBundle {
        get {
            return this.serviceBundleField;
        }
        set {
            this.serviceBundleField = value;
        }
    }
}

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRS")]
public partial class ListOfServiceBundleTypeServiceBundle12 {
    
    private string itemCountField;
    
    private Telvonia.Ndc.ListOfServiceBundleTypeServiceBundleAssociations12 associationsField;
    
    private Telvonia.Ndc.ListOfServiceBundleTypeServiceBundleSelection12 selectionField;
    
    private Telvonia.Ndc.ListOfServiceBundleTypeServiceBundleBundleID12 bundleIDField;
    
    private Telvonia.Ndc.ServicePriceType12[] priceField;
    
    private string bundleNameField;
    
    private string refsField;
    
    private string listKeyField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
    public string ItemCount {
        get {
            return this.itemCountField;
        }
        set {
            this.itemCountField = value;
        }
    }
    
    /// <remarks/>
    public Telvonia.Ndc.ListOfServiceBundleTypeServiceBundleAssociations12 Associations {
        get {
            return this.associationsField;
        }
        set {
            this.associationsField = value;
        }
    }
    
    /// <remarks/>
    public Telvonia.Ndc.ListOfServiceBundleTypeServiceBundleSelection12 Selection {
        get {
            return this.selectionField;
        }
        set {
            this.selectionField = value;
        }
    }
    
    /// <remarks/>
    public Telvonia.Ndc.ListOfServiceBundleTypeServiceBundleBundleID12 BundleID {
        get {
            return this.bundleIDField;
        }
        set {
            this.bundleIDField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Price")]
    public Telvonia.Ndc.ServicePriceType12[] Price {
        get {
            return this.priceField;
        }
        set {
            this.priceField = value;
        }
    }
    
    /// <remarks/>
    public string BundleName {
        get {
            return this.bundleNameField;
        }
        set {
            this.bundleNameField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
    public string refs {
        get {
            return this.refsField;
        }
        set {
            this.refsField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
    public string ListKey {
        get {
            return this.listKeyField;
        }
        set {
            this.listKeyField = value;
        }
    }
}

[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="ListOfPriceClassType", Namespace="http://eltatra.com/flx/OrderListRS")]
[System.Xml.Serialization.XmlRootAttribute("ListOfPriceClassType", Namespace="http://eltatra.com/flx/OrderListRS", IsNullable=true)]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class ListOfPriceClassType12 {
    
    private Telvonia.Ndc.PriceClassType12[] priceClassField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("PriceClass")]
    public Telvonia.Ndc.PriceClassType12[] PriceClass {
        get {
            return this.priceClassField;
        }
        set {
            this.priceClassField = value;
        }
    }
}

[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="PriceClassType", Namespace="http://eltatra.com/flx/OrderListRS")]
[System.Xml.Serialization.XmlRootAttribute("PriceClassType", Namespace="http://eltatra.com/flx/OrderListRS", IsNullable=true)]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class PriceClassType12 {
    
    private string nameField;
    
    private string codeField;
    
    private Telvonia.Ndc.Description12[] descriptionsField;
    
    private Telvonia.Ndc.FareBasisCode12 fareBasisCodeField;
    
    private Telvonia.Ndc.ClassOfService13[] classOfServiceField;
    
    private string displayOrderField;
    
    private string priceClassIDField;
    
    /// <remarks/>
    public string Name {
        get {
            return this.nameField;
        }
        set {
            this.nameField = value;
        }
    }
    
    /// <remarks/>
    public string Code {
        get {
            return this.codeField;
        }
        set {
            this.codeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("Description", IsNullable=false)]
    public Telvonia.Ndc.Description12[] Descriptions {
        get {
            return this.descriptionsField;
        }
        set {
            this.descriptionsField = value;
        }
    }
    
    /// <remarks/>
    public Telvonia.Ndc.FareBasisCode12 FareBasisCode {
        get {
            return this.fareBasisCodeField;
        }
        set {
            this.fareBasisCodeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("ClassOfService")]
    public Telvonia.Ndc.ClassOfService13[] ClassOfService {
        get {
            return this.classOfServiceField;
        }
        set {
            this.classOfServiceField = value;
        }
    }
    
    /// <remarks/>
    public string DisplayOrder {
        get {
            return this.displayOrderField;
        }
        set {
            this.displayOrderField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
    public string PriceClassID {
        get {
            return this.priceClassIDField;
        }
        set {
            this.priceClassIDField = value;
        }
    }
}

[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="ListOfOfferPenaltyType", Namespace="http://eltatra.com/flx/OrderListRS")]
[System.Xml.Serialization.XmlRootAttribute("ListOfOfferPenaltyType", Namespace="http://eltatra.com/flx/OrderListRS", IsNullable=true)]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class ListOfOfferPenaltyType12 {
    
    private Telvonia.Ndc.ListOfOfferPenaltyTypePenalty12[] penaltyField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Penalty")]
    public Telvonia.Ndc.ListOfOfferPenaltyTypePenalty12[] Penalty {
        get {
            return this.penaltyField;
        }
        set {
            this.penaltyField = value;
        }
    }
}

[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="ListOfMediaType", Namespace="http://eltatra.com/flx/OrderListRS")]
[System.Xml.Serialization.XmlRootAttribute("ListOfMediaType", Namespace="http://eltatra.com/flx/OrderListRS", IsNullable=true)]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class ListOfMediaType12 {
    
    private Telvonia.Ndc.ListOfMediaTypeMedia12[] mediaField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Media")]
    public Telvonia.Ndc.ListOfMediaTypeMedia12[] Media {
        get {
            return this.mediaField;
        }
        set {
            this.mediaField = value;
        }
    }
}

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRS")]
public partial class ListOfMediaTypeMedia12 {
    
    private Telvonia.Ndc.MediaID_Type12 objectIDField;
    
    private Telvonia.Ndc.MediaLink12 mediaLinkField;
    
    private Telvonia.Ndc.MediaID_Type12 attachmentIDField;
    
    private Telvonia.Ndc.Description12[] descriptionsField;
    
    private string refsField;
    
    private string listKeyField;
    
    /// <remarks/>
    public Telvonia.Ndc.MediaID_Type12 ObjectID {
        get {
            return this.objectIDField;
        }
        set {
            this.objectIDField = value;
        }
    }
    
    /// <remarks/>
    public Telvonia.Ndc.MediaLink12 MediaLink {
        get {
            return this.mediaLinkField;
        }
        set {
            this.mediaLinkField = value;
        }
    }
    
    /// <remarks/>
    public Telvonia.Ndc.MediaID_Type12 AttachmentID {
        get {
            return this.attachmentIDField;
        }
        set {
            this.attachmentIDField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("Description", IsNullable=false)]
    public Telvonia.Ndc.Description12[] Descriptions {
        get {
            return this.descriptionsField;
        }
        set {
            this.descriptionsField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
    public string refs {
        get {
            return this.refsField;
        }
        set {
            this.refsField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
    public string ListKey {
        get {
            return this.listKeyField;
        }
        set {
            this.listKeyField = value;
        }
    }
}

[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="ListOfOfferInstructionsType", Namespace="http://eltatra.com/flx/OrderListRS")]
[System.Xml.Serialization.XmlRootAttribute("ListOfOfferInstructionsType", Namespace="http://eltatra.com/flx/OrderListRS", IsNullable=true)]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class ListOfOfferInstructionsType12 {
    
    private Telvonia.Ndc.ListOfOfferInstructionsTypeInstruction12[] instructionField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Instruction")]
    public Telvonia.Ndc.ListOfOfferInstructionsTypeInstruction12[] Instruction {
        get {
            return this.instructionField;
        }
        set {
            this.instructionField = value;
        }
    }
}

[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRS")]
public partial class ListOfOfferInstructionsTypeInstruction12 : Telvonia.Ndc.OfferInstructionType12 {
    
    private string refsField;
    
    private string listKeyField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
    public string refs {
        get {
            return this.refsField;
        }
        set {
            this.refsField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
    public string ListKey {
        get {
            return this.listKeyField;
        }
        set {
            this.listKeyField = value;
        }
    }
}

[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="OfferInstructionType", Namespace="http://eltatra.com/flx/OrderListRS")]
[System.Xml.Serialization.XmlRootAttribute("OfferInstructionType", Namespace="http://eltatra.com/flx/OrderListRS", IsNullable=true)]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class OfferInstructionType12 {
    
    private object itemField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("ClassOfServiceUpgrade", typeof(Telvonia.Ndc.OfferClassUpgradeType12))]
    [System.Xml.Serialization.XmlElementAttribute("FreeFormTextInstruction", typeof(Telvonia.Ndc.FreeFormInstructionsType12))]
    [System.Xml.Serialization.XmlElementAttribute("SpecialBookingInstruction", typeof(string))]
    public object Item {
        get {
            return this.itemField;
        }
        set {
            this.itemField = value;
        }
    }
}

[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="OfferClassUpgradeType", Namespace="http://eltatra.com/flx/OrderListRS")]
[System.Xml.Serialization.XmlRootAttribute("OfferClassUpgradeType", Namespace="http://eltatra.com/flx/OrderListRS", IsNullable=true)]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class OfferClassUpgradeType12 : Telvonia.Ndc.InstrClassUpgradeType22 {
}

[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="InstrClassUpgradeType", Namespace="http://eltatra.com/flx/OrderListRS")]
[System.Xml.Serialization.XmlRootAttribute("InstrClassUpgradeType", Namespace="http://eltatra.com/flx/OrderListRS", IsNullable=true)]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(Telvonia.Ndc.OfferClassUpgradeType12))]
public partial class InstrClassUpgradeType22 {
    
    private Telvonia.Ndc.ClassOfService13[] classesField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("ClassOfService", IsNullable=false)]
    public Telvonia.Ndc.ClassOfService13[] Classes {
        get {
            return this.classesField;
        }
        set {
            this.classesField = value;
        }
    }
}

[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="OriginDestinationType", Namespace="http://eltatra.com/flx/OrderListRS")]
[System.Xml.Serialization.XmlRootAttribute("OriginDestinationType", Namespace="http://eltatra.com/flx/OrderListRS", IsNullable=true)]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class OriginDestinationType12 {
    
    private Telvonia.Ndc.DepartureCode12 departureCodeField;
    
    private Telvonia.Ndc.ArrivalCode12 arrivalCodeField;
    
    private string refsField;
    
    private string originDestinationKeyField;
    
    /// <remarks/>
    public Telvonia.Ndc.DepartureCode12 DepartureCode {
        get {
            return this.departureCodeField;
        }
        set {
            this.departureCodeField = value;
        }
    }
    
    /// <remarks/>
    public Telvonia.Ndc.ArrivalCode12 ArrivalCode {
        get {
            return this.arrivalCodeField;
        }
        set {
            this.arrivalCodeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
    public string refs {
        get {
            return this.refsField;
        }
        set {
            this.refsField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
    public string OriginDestinationKey {
        get {
            return this.originDestinationKeyField;
        }
        set {
            this.originDestinationKeyField = value;
        }
    }
}
