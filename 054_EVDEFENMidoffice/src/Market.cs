/*
 * Persists a market row in the Markets table under a database-generated numeric id, and reaches
 * the market's currency and its market offices through ObjectFabric lookups.
 */
using System.Collections.Generic;
using System.Transactions;

using BrivoLio;
using BelbeRix;

namespace EVDEFEN.Midoffice
{
    [DbBackendTable("Markets")]
    public class Market : PersistentObject
    {
        public Market(bool editMode)
            : base(editMode)
        { }

        public Market(string name)
            : base(true)
        {
            Name = name;
            this.SaveHint = PersistentObjectSaveHint.Auto;
        }

        public override string Id
        {
            get { return MarketId.ToString(); }
            // Blank text maps to 0. Any other text must parse as an int, so a non-numeric value,
            // or one beyond int range, throws even though MarketId is a long.
            protected set { MarketId = (string.IsNullOrWhiteSpace(value) ? 0 : int.Parse(value)); }
        }

        public override List<BackendParameter> GetSelectParameters(string tableName)
        {
            return new List<BackendParameter>()
            {
                new BackendParameter("Id", MarketId) 
            };
        }

        [DbBackendColumn("Id", IsKey=true, IsDbAutogenerate=true, Order=0)]
        public long MarketId { get; set; }
        [DbBackendColumn("Name", MaxLength=50, Order=1)]
        public string Name{ get; set; }
        [DbBackendColumn("CurrencyCode", MaxLength=3, FixedLength=true, Order=4)]
        public string CurrencyCode { get; set; }
        public Currency GetCurrency(DataContext context)
        {
            return ObjectFabric.GetObject<Currency>(CurrencyCode, context);
        }
        /// <summary>
        /// Offices are linked only by their own MarketId value. The market holds no list of them,
        /// so each call runs a fresh search.
        /// </summary>
        public List<MarketOffice> GetMarketOffices(DataContext context)
        {
            return ObjectFabric.SearchObjects<MarketOffice>(
                new List<BackendParameter>()
                    {
                        new BackendParameter("MarketId", MarketId)
                    }, context);
        }
    }
}
