using System.Runtime.Serialization;
using EVDEFEN.I18n;
using EVDEFEN.Mail;

namespace EVDEFEN.Travel.Processor.WF
{
	/// <summary>
	/// The GDS scheme that orchestrates the processing of an office's bookings: the steps,
	/// conditions and selectors of the GDS optimization scheme, group bookings allowed (see
	/// GdsSimpleStartStep.AllowGroupBooking), with its own e-mail type.
	/// </summary>
	[DataContract]
	public class GdsOrchestrationSchemeType : GdsOptimizationSchemeType
	{
		[DataMember]
		public override string DisplayName => GlobalStrings.GdsOrchestrationSchemeType_DisplayName;

		[DataMember]
		public override string Description => "Orchestration of the GDS processing of the office's bookings, group bookings included";

		public override EmailTypeEnum EmailType => EmailTypeEnum.OrchestrationSchemeEmail;
	}
}
