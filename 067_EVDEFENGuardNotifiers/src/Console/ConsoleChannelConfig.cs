/*
 * Configures the console channel, which is disabled by default, declares no extra settings and
 * accepts any extra data as is.
 */
using EVDEFEN.Guard.Base;
using EVDEFEN.Guard.Core;

namespace EVDEFEN.Guard.Notifiers.Console
{
	public class ConsoleChannelConfig : NotificationChannelConfigBase
	{
		/// <summary>
		/// nameof yields the string "Console" here.
		/// </summary>
		public override string ChannelType => nameof(Console);

		public override string Description => "Sends notifications to Console.Error stream. Should be written to syslog.";

		protected override void OnSetDefaultValues(NotificationChannelData data)
		{
			data.Enabled = false;

			if (data.Data != null)
			{
				// When a data dictionary exists, these defaults turn off repeat suppression,
				// filtering and retries: a zero interval in constant format ("00:00:00"), an empty
				// filter, an empty retry list and zero send attempts.
				data.Data["DontRepeatInterval"] = TimeSpan.Zero.ToString("c");
				data.Data["ProblemFilter"] = string.Empty;
				data.Data["MaxSendAttemptCount"] = "0";
				data.Data["RetryIntervals"] = string.Empty;
			}
		}

		public override IEnumerable<ConfigValueDescription> GetDataDescriptions()
		{
			return Array.Empty<ConfigValueDescription>();
		}

		protected override bool SetExtraData(IDictionary<string, string> extraData, IDictionary<string, string> changed)
		{
			return true;
		}
	}
}
