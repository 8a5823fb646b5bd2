namespace SoapWebServices.Telvonia.Ndc;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="PostalAddressType", Namespace="http://eltatra.com/flx/OrderChangeRQ")]
[System.Xml.Serialization.XmlRootAttribute("PostalAddressType", Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=true)]
public partial class PostalAddressType5
{

    private string labelField;

    private string[] streetField;

    private string buildingRoomField;

    private string pOBoxField;

    private string postalCodeField;

    private string cityNameField;

    private string countrySubdivisionNameField;

    private string countryNameField;

    private string countryCodeField;

    /// <remarks/>
    public string Label
    {
        get
        {
            return this.labelField;
        }
        set
        {
            this.labelField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Street")]
    public string[] Street
    {
        get
        {
            return this.streetField;
        }
        set
        {
            this.streetField = value;
        }
    }

    /// <remarks/>
    public string BuildingRoom
    {
        get
        {
            return this.buildingRoomField;
        }
        set
        {
            this.buildingRoomField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string POBox
    {
        get
        {
            return this.pOBoxField;
        }
        set
        {
            this.pOBoxField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string PostalCode
    {
        get
        {
            return this.postalCodeField;
        }
        set
        {
            this.postalCodeField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string CityName
    {
        get
        {
            return this.cityNameField;
        }
        set
        {
            this.cityNameField = value;
        }
    }

    /// <remarks/>
    public string CountrySubdivisionName
    {
        get
        {
            return this.countrySubdivisionNameField;
        }
        set
        {
            this.countrySubdivisionNameField = value;
        }
    }

    /// <remarks/>
    public string CountryName
    {
        get
        {
            return this.countryNameField;
        }
        set
        {
            this.countryNameField = value;
        }
    }

    /// <remarks/>
    public string CountryCode
    {
        get
        {
            return this.countryCodeField;
        }
        set
        {
            this.countryCodeField = value;
        }
    }
}
