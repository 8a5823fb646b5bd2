using System;
using BelbeRix;
using BrivoLio;
using System.Collections.Generic;

namespace EVDEFEN.Midoffice
{
    [DbBackendTable("Vats")]
    public class VAT : PersistentObject
    {

        public VAT(bool editMode) : base(editMode)
        {
        }

        public VAT() : base(true)
        {
            // Objects created without arguments are in edit mode and will be saved as new rows.
            base.SaveHint = PersistentObjectSaveHint.SaveAsNew;
        }

        /// <summary>
        /// Unique ID of persistent object.
        /// </summary>
		public override string Id
        {
            get
            {
                return this.VATId.ToString();
            }
            protected set
            {
                // Empty maps to 0; int.Parse limits ids to the int range even though the property
                // is long.
                this.VATId = string.IsNullOrWhiteSpace(value) ? 0 : int.Parse(value);
            }
        }

        /// <summary>
        /// Gets the select parameter list to query DB.
        /// </summary>
        /// <param name="tableName">Select from table</param>
        /// <returns>List of backend parameter for the query</returns>
        public override List<BackendParameter> GetSelectParameters(string tableName)
        {
            return new List<BackendParameter>() {
                                                        new BackendParameter("Id", this.VATId)
            };
        }


        [DbBackendColumn("Id", Order = 0, IsKey = true, IsDbAutogenerate = true)]
        public long VATId { get; set; }


        [DbBackendColumn("Name", Order = 1, MaxLength = 50)]
        public string Name { get; set; }


        [DbBackendColumn("ExternalCode", Order = 2, MaxLength = 30)]
        public string ExternalCode { get; set; }


        [DbBackendColumn("VatLevel", Order = 3)]
        public double VatLevel { get; set; }


        /// <summary>
        /// Fixed length two, matching ISO 3166 alpha-2 country codes.
        /// </summary>
        [DbBackendColumn("CountryISO2Code", Order = 4, MaxLength = 2, FixedLength = true)]
        public string CountryISO2Code { get; set; }


        /// <summary>
        /// Calculated value
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public decimal VatAmount(decimal? value)
        {
            // A null amount yields zero rather than an exception.
            if (value == null) return decimal.Zero;
            // Example: 100 at VatLevel 21 gives 21.00, and 19.99 at 20 gives 3.998, rounded to
            // 4.00. The arithmetic runs in double, and Math.Round defaults to banker's rounding,
            // so a value exactly halfway goes to the even cent.
            return Convert.ToDecimal(Math.Round(Convert.ToDouble(value.Value) * this.VatLevel / 100, 2));
        }
    }
}
