using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;
using System.CodeDom.Compiler;

namespace SoapWebServices.Telvonia.Ndc {
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
	[System.Xml.Serialization.XmlRootAttribute("MarketingMessages", Namespace="http://eltatra.com/flx/OrderRetrieveRQ", IsNullable=false)]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class MarketingMessages15 {
		
		private MarketingMessagesMarketMessage15[] marketMessageField;
		
		[System.Xml.Serialization.XmlElementAttribute("MarketMessage")]
		public MarketingMessagesMarketMessage15[] MarketMessage {
			get {
				return this.marketMessageField;
			}
			set {
				this.marketMessageField = value;
			}
		}
	}
}
