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
public partial class VoucherName12 {
    
    private VoucherNameSurname12 surnameField;
    
    private VoucherNameGiven12[] givenField;
    
    private string titleField;
    
    private object surnameSuffixField;
    
    private VoucherNameMiddle12[] middleField;
    
    private string refsField;
    
    private string objectMetaReferencesField;
    
    /// <remarks/>
    public VoucherNameSurname12 Surname {
        get {
            return this.surnameField;
        }
        set {
            this.surnameField = value;
        }
    }
    
    /// <remarks/>
    [XmlElement("Given")]
    public VoucherNameGiven12[] Given {
        get {
            return this.givenField;
        }
        set {
            this.givenField = value;
        }
    }
    
    /// <remarks/>
    public string Title {
        get {
            return this.titleField;
        }
        set {
            this.titleField = value;
        }
    }
    
    /// <remarks/>
    public object SurnameSuffix {
        get {
            return this.surnameSuffixField;
        }
        set {
            this.surnameSuffixField = value;
        }
    }
    
    /// <remarks/>
    [XmlElement("Middle")]
    public VoucherNameMiddle12[] Middle {
        get {
            return this.middleField;
        }
        set {
            this.middleField = value;
        }
    }
    
    /// <remarks/>
    [XmlAttribute(DataType="token")]
    public string refs {
        get {
            return this.refsField;
        }
        set {
            this.refsField = value;
        }
    }
    
    /// <remarks/>
    [XmlAttribute(DataType="token")]
    public string ObjectMetaReferences {
        get {
            return this.objectMetaReferencesField;
        }
        set {
            this.objectMetaReferencesField = value;
        }
    }
}
