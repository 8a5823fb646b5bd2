using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus
{
/// <remarks/>
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[SerializableAttribute()]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(Namespace="http://xml.amadeus.com/MDNERQ_12_1_1A")]
[XmlRootAttribute(Namespace="http://xml.amadeus.com/MDNERQ_12_1_1A", IsNullable=true)]
public class AircraftConfigurationVersionType {
    
    /// <remarks/>
    public string iataAircraftTypeCode;
    
    /// <remarks/>
    public string configVersionDescription;
}

/// <remarks/>
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[SerializableAttribute()]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/MDNERR_12_1_1A")]
[XmlRootAttribute(Namespace="http://xml.amadeus.com/MDNERR_12_1_1A", IsNullable=false)]
public class Info_EncodeDecodeAircraftReply {
    
    /// <remarks/>
    public ErrorGroupType9 errorGroup;
    
    /// <remarks/>
    [XmlElementAttribute("aircraftInformation")]
    public AircraftConfigurationVersionType1[] aircraftInformation;
}

/// <remarks/>
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[SerializableAttribute()]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(TypeName="ErrorGroupType", Namespace="http://xml.amadeus.com/MDNERR_12_1_1A")]
[XmlRootAttribute("ErrorGroupType", Namespace="http://xml.amadeus.com/MDNERR_12_1_1A", IsNullable=true)]
public class ErrorGroupType9 {
    
    /// <remarks/>
    public ApplicationErrorInformationType9 errorOrWarningCodeDetails;
    
    /// <remarks/>
    public FreeTextInformationType11 errorWarningDescription;
}

/// <remarks/>
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[SerializableAttribute()]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(TypeName="ApplicationErrorInformationType", Namespace="http://xml.amadeus.com/MDNERR_12_1_1A")]
[XmlRootAttribute("ApplicationErrorInformationType", Namespace="http://xml.amadeus.com/MDNERR_12_1_1A", IsNullable=true)]
public class ApplicationErrorInformationType9 {
    
    /// <remarks/>
    public ApplicationErrorDetailType9 errorDetails;
}

/// <remarks/>
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[SerializableAttribute()]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(TypeName="ApplicationErrorDetailType", Namespace="http://xml.amadeus.com/MDNERR_12_1_1A")]
[XmlRootAttribute("ApplicationErrorDetailType", Namespace="http://xml.amadeus.com/MDNERR_12_1_1A", IsNullable=true)]
public class ApplicationErrorDetailType9 {
    
    /// <remarks/>
    public string errorCode;
    
    /// <remarks/>
    public string errorCategory;
    
    /// <remarks/>
    public string errorCodeOwner;
}

/// <remarks/>
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[SerializableAttribute()]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(TypeName="FreeTextInformationType", Namespace="http://xml.amadeus.com/MDNERR_12_1_1A")]
[XmlRootAttribute("FreeTextInformationType", Namespace="http://xml.amadeus.com/MDNERR_12_1_1A", IsNullable=true)]
public class FreeTextInformationType11 {
    
    /// <remarks/>
    public FreeTextDetailsType11 freeTextDetails;
    
    /// <remarks/>
    [XmlElementAttribute("freeText")]
    public string[] freeText;
}

/// <remarks/>
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[SerializableAttribute()]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(TypeName="FreeTextDetailsType", Namespace="http://xml.amadeus.com/MDNERR_12_1_1A")]
[XmlRootAttribute("FreeTextDetailsType", Namespace="http://xml.amadeus.com/MDNERR_12_1_1A", IsNullable=true)]
public class FreeTextDetailsType11 {
    
    /// <remarks/>
    public string textSubjectQualifier;
    
    /// <remarks/>
    public string source;
    
    /// <remarks/>
    public string encoding;
}

/// <remarks/>
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[SerializableAttribute()]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(TypeName="AircraftConfigurationVersionType", Namespace="http://xml.amadeus.com/MDNERR_12_1_1A")]
[XmlRootAttribute("AircraftConfigurationVersionType", Namespace="http://xml.amadeus.com/MDNERR_12_1_1A", IsNullable=true)]
public class AircraftConfigurationVersionType1 {
    
    /// <remarks/>
    [XmlElementAttribute("cabinClassDetails")]
    public ConfigurationDetailsType[] cabinClassDetails;
    
    /// <remarks/>
    public string iataAircraftTypeCode;
    
    /// <remarks/>
    public AdditionalEquipmentInformationTypeI configVersionDetails;
    
    /// <remarks/>
    public string configVersionDescription;
}

/// <remarks/>
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[SerializableAttribute()]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(Namespace="http://xml.amadeus.com/MDNERR_12_1_1A")]
[XmlRootAttribute(Namespace="http://xml.amadeus.com/MDNERR_12_1_1A", IsNullable=true)]
public class ConfigurationDetailsType {
    
    /// <remarks/>
    [XmlElementAttribute(DataType="integer")]
    public string numberOfSeats;
    
    /// <remarks/>
    public string characteristic;
}

/// <remarks/>
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[SerializableAttribute()]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(Namespace="http://xml.amadeus.com/MDNERR_12_1_1A")]
[XmlRootAttribute(Namespace="http://xml.amadeus.com/MDNERR_12_1_1A", IsNullable=true)]
public class AdditionalEquipmentInformationTypeI {
    
    /// <remarks/>
    public string defaultConfigurationCode;
    
    /// <remarks/>
    public string code;
    
    /// <remarks/>
    public string characteristic;
}

/// <remarks/>
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[SerializableAttribute()]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/YDANRQ_05_1_1A")]
[XmlRootAttribute(Namespace="http://xml.amadeus.com/YDANRQ_05_1_1A", IsNullable=false)]
public class Info_EncodeDecodeCity {
    
    /// <remarks/>
    public Info_EncodeDecodeCityLocationInformation locationInformation;
    
    /// <remarks/>
    public Info_EncodeDecodeCityRequestOption requestOption;
    
    /// <remarks/>
    public Info_EncodeDecodeCityLanguage language;
    
    /// <remarks/>
    public Info_EncodeDecodeCityCountryStateRestriction countryStateRestriction;
}

/// <remarks/>
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[SerializableAttribute()]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/YDANRR_05_1_1A")]
[XmlRootAttribute(Namespace="http://xml.amadeus.com/YDANRR_05_1_1A", IsNullable=false)]
public class Info_EncodeDecodeCityReply {
    
    /// <remarks/>
    public Info_EncodeDecodeCityReplyErrorDescription errorDescription;
    
    /// <remarks/>
    [XmlElementAttribute("mainLocation")]
    public Info_EncodeDecodeCityReplyMainLocation[] mainLocation;
}
}
