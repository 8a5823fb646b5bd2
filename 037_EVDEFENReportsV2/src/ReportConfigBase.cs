/*
 * Base for report configurations that holds a name and a generation period, pushes two per-type
 * flags into any period assigned to it, offers a validation hook, and builds a file-name fragment
 * that describes the period. Derived classes override ConvertDateFromBackofficeToUtc and
 * ReturnOnlyDates to change how the period computes dates, and override OnCheck to add validation
 * errors. Check always starts OnCheck from an empty list.
 */
using System.Collections.Generic;
using BelbeRix;
using Newtonsoft.Json;

namespace EVDEFEN.Reports.V2
{
    using System;
    using BrivoLio.Settings;
    using BrivoLio.Settings.Data;

    public abstract class ReportConfigBase  
    {
        private ReportGenerationPeriod _genPeriod;
        /// <summary>
        /// Both the constructor and the GenerationPeriod setter copy the flags, so a period gets
        /// the derived class's values whether it arrives here or through deserialization or later
        /// assignment. A null period is stored as is.
        /// </summary>
        protected ReportConfigBase (ReportGenerationPeriod period)
        {
            if (period != null)
            {
                period.ConvertDateFromBackofficeToUtc = ConvertDateFromBackofficeToUtc;
                period.ReturnOnlyDates = ReturnOnlyDates; 
            }

            GenerationPeriod = period;
        }

        protected virtual bool ConvertDateFromBackofficeToUtc => true;
        protected virtual bool ReturnOnlyDates => false;

        [JsonProperty("name")]
        public string Name { get; set; }
 
        [JsonProperty("generationPeriod")]
        public ReportGenerationPeriod  GenerationPeriod
        {
            get => _genPeriod;
            set
            {
                _genPeriod = value;
                if (_genPeriod != null)
                {
                    _genPeriod.ConvertDateFromBackofficeToUtc = ConvertDateFromBackofficeToUtc;
                    _genPeriod.ReturnOnlyDates = ReturnOnlyDates; 
                }
            }
        }

        [JsonIgnore]
        public virtual bool UpdateIfEmpty => false;

        public List<string> Check()
        {
            var errors = new List<string>();
            return OnCheck(errors);
        }

        public virtual List<string> OnCheck(List<string> errors)
        {
            return errors;
        }

        /// <summary>
        /// Returns the period type in parentheses, followed by either the period's description or a
        /// start–end range in the backoffice culture's short date format, with '---' for a missing
        /// bound. The end is shown one minute earlier because it is an exclusive bound, so an end
        /// at midnight displays the previous day. Backslashes, slashes, dots and colons all become
        /// '-', so a description like 'for a/b' turns into 'for a-b'.
        /// </summary>
        public virtual string GetPeriodDescriptionForFileName()
        {
            var res = "";

            // An empty description means the period has not been resolved yet; restoring fills the
            // dates and, for typed or fully dated periods, the description.
            if (string.IsNullOrWhiteSpace(GenerationPeriod?.ReportPeriodDescription)) GenerationPeriod?.RestoreGenerationPeriod();

            if (GenerationPeriod?.PeriodType.HasValue == true)
                res += "(" + GenerationPeriod.PeriodType.Value.ToFileNamePeriodString() + ")";
            if (!string.IsNullOrWhiteSpace(GenerationPeriod?.ReportPeriodDescription))
                res += " " + GenerationPeriod.ReportPeriodDescription;
            else
                res += (GenerationPeriod?.StartDate == null
                           ? "---"
                           : GenerationPeriod.StartDate.Value.ToString("d", GlobalSettings.BackofficeCulture))
                       + " - "
                       + (GenerationPeriod?.EndDate == null
                           ? "---"
                           : GenerationPeriod.EndDate.Value.AddMinutes(-1).ToString("d", GlobalSettings.BackofficeCulture));

            return res.Replace("\\", "-").Replace("/", "-").Replace(".", "-").Replace(":", "-").Trim();
        }
    }
}
