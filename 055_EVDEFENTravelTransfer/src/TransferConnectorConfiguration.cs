/*
 * Holds the settings that TransferConnector reads in OnInitSettings and GetOpenedConnection: the
 * connection string name, Travelstore user, lock notification address, database structure version
 * and the retry settings for the reliable connection. Display and validation attributes order and
 * check the fields on the settings form. ApplyXmlImport maps a separate XML key set onto the same
 * properties.
 */
using System.ComponentModel.DataAnnotations;
using BelbeRix;
using EVDEFEN.Travel.Configuration;

namespace EVDEFEN.Travel.Transfer
{
	public class TransferConnectorConfiguration : BackofficeAppConnectorConfiguration
	{
		/// <summary>
		/// The parameterless form marks this configuration as the default one.
		/// </summary>
		public TransferConnectorConfiguration() : base("Transfer connector", "TransferConnector", typeof(TransferConnector).GetFullName())
		{
			Default = true;
		}

		protected TransferConnectorConfiguration(string displayName, string internalName, string connectorTypeName)
			: base(displayName, internalName, connectorTypeName)
		{
		}

		// switched off from the control panel's connector card, as the Fenneren connector is
		public bool Disabled { get; set; }

		[Display(Order = 3)]
		[Required]
		public string ConnectionStringName { get; set; }

		[Display(Order = 4)]
		[Required(ErrorMessage = "Travelstore User Name is required.")]
		public string TravelstoreUser { get; set; }

		[Display(Order = 5)]
		[EmailAddress]
		public string DefaultLockNotifyEmailAddress { get; set; }

        /// <summary>
        /// "201800.00" parses to the same value that TransferConnector.SetDbVersion uses for a
        /// blank setting.
        /// </summary>
        [Display(Order = 6, Description = "Transfer database structure version. See file 'TransferDbVersions.txt'")]
        [Required]
        public string DbVersion { get; set; } = "201800.00"; 

        [Display(Order = 10)]
        public bool UseReliableConnection { get; set; }

		/// <summary>
		/// This and the following retry settings are passed to TransferConnectionHelper only when
		/// UseReliableConnection is true.
		/// </summary>
		[Display(Order = 11, GroupName = "Reliable connection", Description = "Affected only with the active option \"UseReliableConnection\"")]
		public int ReliableConnectionMaxRetry { get; set; } = 5;

		[Display(Order = 12, GroupName = "Reliable connection", Description = "Affected only with the active option \"UseReliableConnection\"")]
		public bool UseFastFirstRetry { get; set; }

		[Display(Order = 13, GroupName = "Reliable connection", Description = "Affected only with the active option \"UseReliableConnection\"")]
		public int ReliableConnectionMinDelay { get; set; } = 1000;

		[Display(Order = 14, GroupName = "Reliable connection", Description = "Affected only with the active option \"UseReliableConnection\"")]
		public int ReliableConnectionMaxDelay { get; set; } = 30000;

		[Display(Order = 15, GroupName = "Reliable connection", Description = "Affected only with the active option \"UseReliableConnection\"")]
		public int ReliableConnectionDeltaBackoff { get; set; } = 10000;

		/// <summary>
		/// Several XML keys differ from the property names, such as ConnectionString and
		/// MaxRetryCount. Unknown keys, and booleans or integers that fail to parse, leave the
		/// current value. DbVersion and Disabled have no XML key.
		/// </summary>
		protected override void ApplyXmlImport(string key, string value)
		{
			switch (key)
			{
				case "TravelstoreUser":
					TravelstoreUser = value;
					break;
				case "DefaultLockNotifyEmail":
					DefaultLockNotifyEmailAddress = value;
					break;
				case "ConnectionString":
					ConnectionStringName = value;
					break;
				case "UseReliableConnection":
				    if (bool.TryParse(value, out bool UseReliableConnectionRes))
				        UseReliableConnection = UseReliableConnectionRes;
					break;
				case "MaxRetryCount":
					if (int.TryParse(value, out int MaxRetryCountRes))
					    ReliableConnectionMaxRetry = MaxRetryCountRes;
					break;
				case "UseFastFirstRetry":
				    if (bool.TryParse(value, out bool UseFastFirstRetryRes))
				        UseFastFirstRetry = UseFastFirstRetryRes;
					break;
				case "MinRetryDelay":
				    if (int.TryParse(value, out int MinRetryDelayRes))
				        ReliableConnectionMinDelay = MinRetryDelayRes;
					break;
				case "MaxRetryDelay":
				    if (int.TryParse(value, out int MaxRetryDelayRes))
				        ReliableConnectionMaxDelay = MaxRetryDelayRes;
					break;
				case "RetryDeltaBackoff":
				    if (int.TryParse(value, out int RetryDeltaBackoffRes))
				        ReliableConnectionDeltaBackoff = RetryDeltaBackoffRes;
					break;
			}
		}
	}
}
