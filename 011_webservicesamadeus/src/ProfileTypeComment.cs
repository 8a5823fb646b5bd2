using System.Xml.Serialization;

namespace webservices.amadeus;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
public class ProfileTypeComment : ParagraphType1 {

    [System.Xml.Serialization.XmlElementAttribute("AuthorizedViewer")]
    public ProfileTypeCommentAuthorizedViewer[] AuthorizedViewer;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string CommentOriginatorCode;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool GuestViewable;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool GuestViewableSpecified;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Category;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string AirlineVendorPrefRPH;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public TransferActionType1 TransferAction;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TransferActionSpecified;

    [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
    public System.DateTime ActionDate;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ActionDateSpecified;
}
