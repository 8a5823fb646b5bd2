using System;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="PriceClassType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
[System.Xml.Serialization.XmlRootAttribute("PriceClassType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable=true)]
public class PriceClassType16
{
    private string nameField;
    
    private string codeField;
    
    private Description16[] descriptionsField;
    
    private FareBasisCode16 fareBasisCodeField;
    
    private ClassOfService17[] classOfServiceField;
    
    private string displayOrderField;
    
    private string priceClassIDField;

    public string Name
    {
        get
        {
            return nameField;
        }
        set
        {
            nameField = value;
        }
    }

    public string Code
    {
        get
        {
            return codeField;
        }
        set
        {
            codeField = value;
        }
    }

    [System.Xml.Serialization.XmlArrayItemAttribute("Description", IsNullable=false)]
    public Description16[] Descriptions
    {
        get
        {
            return descriptionsField;
        }
        set
        {
            descriptionsField = value;
        }
    }

    public FareBasisCode16 FareBasisCode
    {
        get
        {
            return fareBasisCodeField;
        }
        set
        {
            fareBasisCodeField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("ClassOfService")]
    public ClassOfService17[] ClassOfService
    {
        get
        {
            return classOfServiceField;
        }
        set
        {
            classOfServiceField = value;
        }
    }

    public string DisplayOrder
    {
        get
        {
            return displayOrderField;
        }
        set
        {
            displayOrderField = value;
        }
    }

    [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
    public string PriceClassID
    {
        get
        {
            return priceClassIDField;
        }
        set
        {
            priceClassIDField = value;
        }
    }
}
