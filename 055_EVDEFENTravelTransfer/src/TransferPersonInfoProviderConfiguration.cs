/*
 * Holds the settings for TransferPersonInfoProvider. ApplyXmlImport fills them from XML key/value
 * pairs, and the base constructor receives the provider's full type name. The settings in the
 * reliable connection group are read only when UseReliableConnection is true.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using BelbeRix;
using EVDEFEN.Travel.Configuration;

namespace EVDEFEN.Travel.Transfer
{
    public class TransferPersonInfoProviderConfiguration : PersonInfoProviderConfiguration
    {

        public TransferPersonInfoProviderConfiguration()
            : base(typeof (TransferPersonInfoProvider).GetFullName())
        {
        }

        /// <summary>
        /// Set only from the "ConnectionString" key. Left null, the provider falls back to
        /// "Transfer".
        /// </summary>
        [Display(Order = 2)]
        public string ConnectionStringName { get; private set; }

        [Display(Order = 10)]
        public bool UseReliableConnection { get; set; }
        [Display(Order = 11, GroupName = "Reliable connection", Description = "Affected only with the active option \"UseReliableConnection\"")]
        public int ReliableConnectionMaxRetry { get; set; }
        [Display(Order = 12, GroupName = "Reliable connection", Description = "Affected only with the active option \"UseReliableConnection\"")]
        public bool UseFastFirstRetry { get; set; }
        [Display(Order = 13, GroupName = "Reliable connection", Description = "Affected only with the active option \"UseReliableConnection\"")]
        public int ReliableConnectionMinDelay { get; set; }
        [Display(Order = 14, GroupName = "Reliable connection", Description = "Affected only with the active option \"UseReliableConnection\"")]
        public int ReliableConnectionMaxDelay { get; set; }
        [Display(Order = 15, GroupName = "Reliable connection", Description = "Affected only with the active option \"UseReliableConnection\"")]
        public int ReliableConnectionDeltaBackoff { get; set; }

        /// <summary>
        /// The XML keys differ from the property names, for example "MaxRetryCount" sets
        /// ReliableConnectionMaxRetry. Unknown keys are ignored. A value that fails to parse leaves
        /// the property unchanged, so "MaxRetryCount"="abc" keeps the earlier value, 0 by default.
        /// Boolean.TryParse accepts "true" or "False" in any case, but not "1".
        /// </summary>
        [SuppressMessage("ReSharper", "SwitchStatementMissingSomeCases")]
        protected override void ApplyXmlImport(string key, string value)
        {
            switch (key)
            {
                case "ConnectionString":
                    ConnectionStringName = value;
                    break;
                case "UseReliableConnection":
                    bool urc;
                    if (Boolean.TryParse(value, out urc))
                        UseReliableConnection = urc;
                    break;

                case "MaxRetryCount":
                    int mrc;
                    if (Int32.TryParse(value, out mrc))
                        ReliableConnectionMaxRetry = mrc;
                    break;

                case "UseFastFirstRetry":
                    bool uffr;
                    if (Boolean.TryParse(value, out uffr))
                        UseFastFirstRetry = uffr;
                    break;

                case "MinRetryDelay":
                    int minrd;
                    if (Int32.TryParse(value, out minrd))
                        ReliableConnectionMinDelay = minrd;
                    break;

                case "MaxRetryDelay":
                    int maxrd;
                    if (Int32.TryParse(value, out maxrd))
                        ReliableConnectionMaxDelay = maxrd;
                    break;

                case "RetryDeltaBackoff":
                    int dback;
                    if (Int32.TryParse(value, out dback))
                        ReliableConnectionDeltaBackoff = dback;
                    break;
            }
        }
    }
}
