using System;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
public class ListOfServiceBundleTypeServiceBundle16
{
    private string itemCountField;
    
    private ListOfServiceBundleTypeServiceBundleAssociations16 associationsField;
    
    private ListOfServiceBundleTypeServiceBundleSelection16 selectionField;
    
    private ListOfServiceBundleTypeServiceBundleBundleID16 bundleIDField;
    
    private ServicePriceType16[] priceField;
    
    private string bundleNameField;

    private string refsField;
    
    private string listKeyField;

    [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
    public string ItemCount
    {
        get
        {
            return itemCountField;
        }
        set
        {
            itemCountField = value;
        }
    }

    public ListOfServiceBundleTypeServiceBundleAssociations16 Associations
    {
        get
        {
            return associationsField;
        }
        set
        {
            associationsField = value;
        }
    }

    public ListOfServiceBundleTypeServiceBundleSelection16 Selection
    {
        get
        {
            return selectionField;
        }
        set
        {
            selectionField = value;
        }
    }

    public ListOfServiceBundleTypeServiceBundleBundleID16 BundleID
    {
        get
        {
            return bundleIDField;
        }
        set
        {
            bundleIDField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("Price")]
    public ServicePriceType16[] Price
    {
        get
        {
            return priceField;
        }
        set
        {
            priceField = value;
        }
    }

    public string BundleName
    {
        get
        {
            return bundleNameField;
        }
        set
        {
            bundleNameField = value;
        }
    }

    [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
    public string refs
    {
        get
        {
            return refsField;
        }
        set
        {
            refsField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
    public string ListKey
    {
        get
        {
            return listKeyField;
        }
        set
        {
            listKeyField = value;
        }
    }
}
