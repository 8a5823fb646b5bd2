/*
 * Holds an agency's account, branding, contact and link settings. Get reads one CustomerAcc row
 * and binds the same reader twice, once into the agency and once into its Contact, so aliased
 * columns such as Adr1 and Phone1 feed the contact. The URL properties trim their input on set.
 * DisplayName and Culture fall back to Name and "sv" when they are blank, and PaymentTermDays
 * parses a text column, giving 0 when parsing fails.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Common;
using BrivoLio;
using BelbeRix;
using EVDEFEN.I18n;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Transfer.DataAccess;

namespace EVDEFEN.Travel.Transfer
{
    public class TransferAgency
    {
        public TransferAgency()
        {
            // Contact is created here and has a private setter, so Get can bind into it without a
            // null check.
            this.Contact = new Contact();
        }

        #region Properties

        /// <summary>
        /// Id
        /// </summary>
        [DatabaseField("AccountNo")]
        [DatabaseField("Accountnum")]
        [Editable(false)]
        public string Id { get; set; }
        
        /// <summary>
        /// Name
        /// </summary>
        [DatabaseField]
        [Editable(false)]
        public string Name { get; set; }

        /// <summary>
        /// Get's query selects no DisplayName column.
        /// </summary>
        [DatabaseField("DisplayName")]
        private string _displayName;
        public string DisplayName
        {
            get
            {
                // A blank or whitespace-only display name, such as "  ", returns Name instead.
                if (string.IsNullOrWhiteSpace(_displayName)) return Name;
                else return _displayName;
            }
            set { _displayName = value; }
        }

        [DatabaseField]
        public string EmailSenderName { get; set; }
        [DatabaseField]
        public string EmailSenderAddress { get; set; }
        [DatabaseField]
        public string FontFamily { get; set; }
        [DatabaseField]
        public string FontSize { get; set; }
        [DatabaseField]
        public string FontColor { get; set; }
        [DatabaseField]
        public string BackColor { get; set; }

        [DatabaseField("LogoUrl")]
        private string _logoUrl;
        public string LogoUrl
        {
            get { return _logoUrl; }
            set
            {
                _logoUrl = value;
                // Null and empty values are stored as given; a whitespace-only value such as "   "
                // is trimmed to an empty string, not to null. The other URL setters below follow
                // the same rule.
                if (!string.IsNullOrEmpty(_logoUrl)) _logoUrl = _logoUrl.Trim();
            }
        }
        [DatabaseField]
        public string LogoSize { get; set; }

        [DatabaseField("IconUrl")]
        private string _iconUrl;
        public string IconUrl
        {
            get { return _iconUrl; }
            set
            {
                _iconUrl = value;
                if (!string.IsNullOrEmpty(_iconUrl)) _iconUrl = _iconUrl.Trim();
            }
        }

        [DatabaseField]
        public bool UseForSupport { get; set; }

        [DatabaseField("PayUrlTemplate")]
        private string _payUrlTemplate;
        public string PayUrlTemplate
        {
            get { return _payUrlTemplate; }
            set
            {
                _payUrlTemplate = value;
                if (!string.IsNullOrEmpty(_payUrlTemplate)) _payUrlTemplate = _payUrlTemplate.Trim();
            }
        }

        [DatabaseField("SiteUrl")]
        private string _siteUrl;
        public string SiteUrl
        {
            get { return _siteUrl; }
            set
            {
                _siteUrl = value;
                if (!string.IsNullOrEmpty(_siteUrl)) _siteUrl = _siteUrl.Trim();
            }
        }

        [DatabaseField("FindFlightsUrlTemplate")]
        private string _findFlightsUrlTemplate;
        public string FindFlightsUrlTemplate
        {
            get { return _findFlightsUrlTemplate; }
            set
            {
                _findFlightsUrlTemplate = value;
                if (!string.IsNullOrEmpty(_findFlightsUrlTemplate)) _findFlightsUrlTemplate = _findFlightsUrlTemplate.Trim();
            }
        }


        /// <summary>
        /// SupportUrl
        /// </summary>
        [DatabaseField("SupportUrl")]
        private string _supportUrl;
        public string SupportUrl
        {
            get { return _supportUrl; }
            set
            {
                _supportUrl = value;
                if (!string.IsNullOrEmpty(_supportUrl)) _supportUrl = _supportUrl.Trim();
            }
        }
        /// <summary>
        /// Contact 
        /// </summary>
        public Contact Contact { get; private set; }

        /// <summary>
        /// Note
        /// </summary>
        [DatabaseField("Remarks")]
        [Editable(false)]
        public string Note { get; set; }

        [DatabaseField("Option15")]
        public string Option15 { get; set; }
        [DatabaseField("Option16")]
        public string Option16 { get; set; }

        [DatabaseField("Balance")]
        [Editable(false)]
        public decimal? Balance { get; set; }
        [DatabaseField("Maximum")]
        public decimal? Maximum { get; set; }
        [DatabaseField]
        public int? Status { get; set; }
        [DatabaseField]
        public string Chain { get; set; }

        [DatabaseField("Days")]
        private string _days;
        /// <summary>
        /// Получает кол-во дней. Если кол-во дней 0, то нет отсрочки
        /// </summary>
        public int PaymentTermDays
        {
            get
            {
                // int.TryParse sets days to 0 on failure, so a null column or text like "30 days"
                // gives 0, while "30" gives 30.
                int days = 0;
                int.TryParse(_days, out days);
                return days;
            }
        }

        [DatabaseField("FacebookUrl")]
        private string _facebookUrl;
        public string FacebookUrl
        {
            get { return _facebookUrl; }
            set
            {
                _facebookUrl = value;
                if (!string.IsNullOrEmpty(_facebookUrl)) _facebookUrl = _facebookUrl.Trim();
            }
        }

        [DatabaseField("TwitterUrl")]
        private string _twitterUrl;
        public string TwitterUrl
        {
            get { return _twitterUrl; }
            set
            {
                _twitterUrl = value;
                if (!string.IsNullOrEmpty(_twitterUrl)) _twitterUrl = _twitterUrl.Trim();
            }
        }

        [DatabaseField("InstagramUrl")]
        private string _instagramUrl;
        public string InstagramUrl
        {
            get { return _instagramUrl; }
            set
            {
                _instagramUrl = value;
                if (!string.IsNullOrEmpty(_instagramUrl)) _instagramUrl = _instagramUrl.Trim();
            }
        }

        [DatabaseField("Culture")]
        private string _cultureCode;
        public string Culture
        {
            // A blank culture code falls back to "sv"; the setter stores the value unchanged.
            get { return (string.IsNullOrWhiteSpace(_cultureCode)) ? "sv" : _cultureCode; }
            set { _cultureCode = value; }
        }
        #endregion
        #region Methods
        public static TransferAgency Get(DataContext context, string agencyId)
        {
            // A null or blank id returns null without opening a connection, while an id with no
            // matching row throws ArgumentException below.
            if (string.IsNullOrWhiteSpace(agencyId)) return null;
            using (DbConnection conn = (BackofficeAppConnector.Default as TransferConnector).GetOpenedConnection(context))
            {
                TransferAgency result = null;
                // The casts fix the text lengths, and the aliases Adr1, Phone1 and Phone2 rename
                // Address, Phone and Fax for binding into Contact. The select lists no
                // display-name, branding or URL columns.
                string selectCommnad = @"SELECT [Accountnum]
,CAST([Name] as nvarchar(50)) [Name]
,CAST([Address] as nvarchar(255)) [Adr1]
,CAST([Phone] as nvarchar(20)) [Phone1]
,CAST([Fax] as nvarchar(20)) [Phone2]
,CAST([Email] as nvarchar(100)) [Email]
,[option15]
,[option16]
,[Balance]
,[Maximum]
,[Days]
,[Status]
,[Chain]
FROM [CustomerAcc] WITH(NOLOCK) WHERE [Accountnum] = @Accountnum";

                using (var command = conn.Command(selectCommnad)
                    .Parameter("@Accountnum", agencyId))
                {

                    // SingleRow reads at most one row, and only the first row found for the
                    // account number is bound.
                    using (var reader = command.ExecuteReader(System.Data.CommandBehavior.SingleRow))
                    {
                        if (!reader.Read())
                            throw new ArgumentException(string.Format("Wrong AgencyId {0}", agencyId));
                        result = new TransferAgency();
                        DBHelper.BindReaderWithObject(reader, result);
                        // The same current row is bound a second time so that Contact takes its
                        // values from the aliased address, phone and email columns.
                        DBHelper.BindReaderWithObject(reader, result.Contact);
                        reader.Close();
                    }
                }

                return result;
            }
        }
        #endregion
    }
}
