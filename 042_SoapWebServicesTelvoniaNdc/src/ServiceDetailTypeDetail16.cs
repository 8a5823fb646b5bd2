using System;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
public class ServiceDetailTypeDetail16
{
    
    private ServiceCombinations16 serviceCombinationsField;
    
    private ServiceCoupon16 serviceCouponField;
    
    private ServiceFulfillment16 serviceFulfillmentField;
    
    private ServiceItemQuantityRules16 serviceItemQuantityRulesField;

    public ServiceCombinations16 ServiceCombinations
    {
        get
        {
            return serviceCombinationsField;
        }
        set
        {
            serviceCombinationsField = value;
        }
    }

    public ServiceCoupon16 ServiceCoupon
    {
        get
        {
            return serviceCouponField;
        }
        set
        {
            serviceCouponField = value;
        }
    }

    public ServiceFulfillment16 ServiceFulfillment
    {
        get
        {
            return serviceFulfillmentField;
        }
        set
        {
            serviceFulfillmentField = value;
        }
    }

    public ServiceItemQuantityRules16 ServiceItemQuantityRules
    {
        get
        {
            return serviceItemQuantityRulesField;
        }
        set
        {
            serviceItemQuantityRulesField = value;
        }
    }
}
