/*
 * Declares the fixed set of system templates, each pairing a display name with the template
 * variable groups a new template of that kind is built with. GetAll builds a new array on every
 * call. The service walks that array to create any system template that is not yet stored.
 */
using BelbeRix;

namespace EVDEFEN.Travel.Services.TopicTemplates.Data
{
	public class SystemTemplateInfo
	{
		public string Name { get; set; }
		public string[] TemplateGroups { get; set; }

		public static SystemTemplateInfo[] GetAll()
		{
			return new[] {
				new SystemTemplateInfo()
				{
					Name = Names.NewMessage,
					TemplateGroups = TemplateVariableGroups.NewMessageNotificationEmail
				},
				new SystemTemplateInfo()
				{
					Name = Names.NewMessageWithoutPNR,
					TemplateGroups = TemplateVariableGroups.SupportEmail
				},
				new SystemTemplateInfo()
				{
					Name = Names.PinCodeConfirmation,
					TemplateGroups = TemplateVariableGroups.SupportEmailWithSecurity
				}
			};
		}

		public struct Names
		{
			public const string NewMessage = "New message notification";
			public const string NewMessageWithoutPNR = "New message notification (without PNR)";
			public const string PinCodeConfirmation = "Security pin-code confirmation message";
			public const string MagicGuidConfirmation = "Security Magic link confirmation message";
		}
	}
}
