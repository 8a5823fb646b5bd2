using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using EVDEFEN.Configuration;
using BrivoLio;
using BelbeRix;
using VCard.Configuration;

namespace VCard
{
    /// <summary>
    /// Enumerates virtual card cancellation reasons.
    /// </summary>
    public enum VCardCancellationReason
    {
        /// <summary>
        /// The booking was cancelled.
        /// </summary>
        BookingCancelled,

        /// <summary>
        /// The booking was amended.
        /// </summary>
        BookingAmended,

        /// <summary>
        /// Duplicate request.
        /// </summary>
        DuplicateRequest,

        /// <summary>
        /// Error in the original request.
        /// </summary>
        ErrorInOriginalRequest,

        /// <summary>
        /// Fraudulent use.
        /// </summary>
        FraudulentUse,

        /// <summary>
        /// Possible fraudulent use.
        /// </summary>
        PossibleFraudulentUse,
        // the names below are used by callers in this tree
        NotSpecified = 6,
        Undefined = 7,
        GdsPnrCanceled = 8,
    }

    /// <summary>
    /// Envapulates virtual card.
    /// </summary>
    [DbBackendTable("VCard")]
    [DataContract]
    public class VirtualCard : CardBase
    {
        /// <summary>
        /// The lock guards the one-time lazy load of the password shared by all cards.
        /// </summary>
        private static readonly object _dbPasswordLock = new object();
        /// <summary>
        /// Earlier dates are clamped to this value because 1753-01-01 is the lowest a SQL Server
        /// datetime column holds.
        /// </summary>
        private static readonly DateTime MinSqlDateTime = new DateTime(1753, 1, 1);
        private static string _dbPassword = null;

        /// <summary>
        /// Creates instance of virtual card.
        /// </summary>
        public VirtualCard()
            : base(true)
        {
        } // constructor

        /// <summary>
        /// Creates instance of virtual card.
        /// </summary>
        public VirtualCard(bool editMode)
            : base(editMode)
        {
        } // constructor

        /// <inheritdoc />
        public override string Id
        {
            // Id is the text form of CardId; a blank value maps back to 0 and any non-numeric
            // value makes long.Parse throw.
            get { return CardId.ToString(); }
            protected set { CardId = string.IsNullOrWhiteSpace(value) ? 0 : long.Parse(value); }
        } // Id

        /// <inheritdoc />
        public override List<BackendParameter> GetSelectParameters(string tableName)
        {
            var parameters = new List<BackendParameter>();
            // Only the key column is used, so a select finds at most the one row for this card.
            parameters.Add(new BackendParameter("Id", CardId, BackendParameterCompareEnum.EQ));

            return parameters;
        } // GetSelectParameters


        private static string DbPassword
        {
            get
            {
                // Double-checked locking: the unlocked test avoids taking the lock once the
                // password is loaded, and the second test stops two threads both reading
                // configuration.
                if (_dbPassword == null)
                {
                    lock (_dbPasswordLock)
                    {
                        if (_dbPassword == null)
                        {
                            VCardsConfiguration conf = Manager.Default.GetConfiguration("VCardsConfig") as VCardsConfiguration;
                            // If the configuration is missing the field stays null, so the lookup
                            // is retried on the next access.
                            if (conf != null)
                                _dbPassword = conf.Password;
                        }
                    }
                }

                // An empty string is returned rather than null while no password is configured.
                return _dbPassword ?? string.Empty;
            }
        } // DbPassword

        /// <inheritdoc />
        public override string SensitivePassword => DbPassword;

        /// <summary>
        /// When overridden in derived class tries to load card by specified card identifier, uses not thread-safe DataContext.
        /// </summary>
        /// <param name="context">Instance of <see cref="DataContext"/> used to load card.</param>
        /// <param name="cardId">Card identifier.</param>
        /// <returns>Instance of card or null if card with specified identifier is not found.</returns>
        protected override CardBase TryLoadCard(DataContext context, string cardId)
        {
            // Non-numeric identifiers yield null instead of an exception.
            if (long.TryParse(cardId, out long id))
            {
                return GetCardById(context, id);
            }
            return null;
        } // TryLoadCard

        /// <summary>
        /// When overridden in derived class tries to load card by specified card identifier, uses not thread safe DataContext.
        /// </summary>
        /// <param name="context">Instance of <see cref="DataContext" /> used to load card.</param>
        /// <param name="cardId">Card identifier.</param>
        /// <param name="ct">Cancellation token for asynchronous operation.</param>
        /// <returns>Instance of card or null if card with specified identifier is not found.</returns>
        protected override async Task<CardBase> TryLoadCardAsync(DataContext context, string cardId, CancellationToken ct)
        {
            if (long.TryParse(cardId, out long id))
            {
                return await GetCardByIdAsync(context, id, ct).ConfigureAwait(false);
            }
            return null;
        }


        /// <summary>
        /// Gets or sets id of card.
        /// </summary>
        [DbBackendColumn("Id", IsKey = true, IsDbAutogenerate = true, Order = 0)]
        [DataMember]
        public long CardId { get; set; }

        /// <summary>
        /// Gets or sets date of created.
        /// </summary>
        [DbBackendColumn("Created", Order = 1)]
        [DataMember]
        public DateTime Created { get; set; }

        /// <summary>
        /// Gets or sets reference to card in integration service.
        /// </summary>
        [DbBackendColumn("CardReference", Order = 6, MaxLength = 250)]
        [DataMember]
        public string CardReference { get; set; }

        /// <summary>
        /// Gets or sets virtual card provider name who issues card.
        /// </summary>
        [DbBackendColumn("Provider", Order = 7, MaxLength = 100)]
        [DataMember]
        public string ProviderName { get; set; }

        /// <summary>
        /// Gets or sets vitrual card reference set by provider.
        /// </summary>
        [DbBackendColumn("ProviderReference", Order = 8, MaxLength = 250)]
        [DataMember]
        public string ProviderCardReference { get; set; }

        /// <summary>
        /// Gets or sets start validity date of card.
        /// </summary>
        [DbBackendColumn("ValidFrom", Order = 10)]
        [DataMember]
        public DateTime ValidFrom { get; set; }

        /// <summary>
        /// Gets or sets end validity date of card.
        /// </summary>
        [DbBackendColumn("ValidTo", Order = 11)]
        [DataMember]
        public DateTime ValidTo { get; set; }

        /// <summary>
        /// Gets or sets card currency encoded with three letters.
        /// </summary>
        [DbBackendColumn("Currency", Order = 12, MaxLength = 3, FixedLength = true)]
        [DataMember]
        public string CardCurrency { get; set; }

        /// <summary>
        /// Gets or sets card amount limit.
        /// </summary>
        [DbBackendColumn("CardLimit", Order = 13)]
        [DataMember]
        public decimal CardLimit { get; set; }

        /// <summary>
        /// Gets cancellation date of date if card has been cancelled.
        /// </summary>
        [DbBackendColumn("Cancelled", Order = 14)]
        [DataMember]
        public DateTime? Cancelled { get; set; }

        /// <summary>
        /// Gets or sets transaction id on virtual card cancellation.
        /// </summary>
        [DbBackendColumn("CancelTransactionId", Order = 15, MaxLength = 100, IsNullable = true)]
        [DataMember]
        public string CancelTransactionId { get; set; }
        
        /// <summary>
        /// Gets or sets PNR locator of booking for which card was issued.
        /// </summary>
        [DbBackendColumn("PNR", Order = 17, MaxLength = 50)]
        [DataMember]
        public string PNR { get; set; }
        
        /// <summary>
        /// Gets or sets booking identifier in backoffice corresponding to locator for which card was issued.
        /// </summary>
        [DbBackendColumn("BackendBookingId", Order = 18, MaxLength = 50)]
        [DataMember]
        public string BackendBookingId { get; set; }
        
        /// <summary>
        /// Gets date and time when virtual card has been used.
        /// </summary>
        [DbBackendColumn("Used", Order = 20)]
        [DataMember]
        public DateTime? Used { get; set; }

        /// <inheritdoc />
        public override CardTypeEnum CardType
        {
            get
            {
                // The card type is resolved lazily from the provider when no value was stored.
                if (string.IsNullOrWhiteSpace(_cardType))
                {
                    VCardProviderBase provider = Factory.Provider(ProviderName);
                    if(provider != null)
                        _cardType = provider.CardType.ToString();
                    
                    // Falls back to Unknown when no provider is registered under ProviderName.
                    if(string.IsNullOrWhiteSpace(_cardType))
                        _cardType = CardTypeEnum.Unknown.ToString();
                }

                // A stored value not matching any enum name is reported as Unknown.
                if (!Enum.TryParse<CardTypeEnum>(_cardType, out CardTypeEnum result))
                    return CardTypeEnum.Unknown;
                return result;
            }

            set => _cardType = value.ToString();
        }
        

        /// <summary>
        /// Clamps dates below the SQL minimum, e.g. DateTime.MinValue becomes 1753-01-01.
        /// </summary>
        private static object CheckedSqlDateTime(DateTime value)
        {
            return value < MinSqlDateTime ? MinSqlDateTime : value;
        }

        /// <summary>
        /// Gets masked card number.
        /// </summary>
        public string MaskedCardNumber => GetMaskedNumber(CardNumber);

        /// <summary>
        /// Cancels virtual card in back-end.
        /// </summary>
        /// <param name="context">Instance of <see cref="DataContext"/> through which cancellation is performed.</param>
        /// <param name="reason">Cancellation reason.</param>
        /// <param name="ct">Cancellation token.</param>
        /// <returns>Result od operation as instance of <see cref="CardCancelResultEnum"/>.</returns>
        public Task<CardCancelResult> CancelAsync(DataContext context, VCardCancellationReason reason, CancellationToken ct)
        {
            // Cancellation needs the provider that issued the card; a missing provider throws
            // instead of returning a result.
            var provider = Factory.Provider(ProviderName) ?? throw new InvalidOperationException($"Could not get card provider with name {ProviderName}");

            return provider.CancelCardAsync(context, this, reason, ct);
        } // CancelAsync


        /// <summary>
        /// Gets card instance by provider card reference.
        /// </summary>
        /// <param name="context"><see cref="DataContext"/> instance for backend communication.</param>
        /// <param name="providerCardReference">Provider card reference.</param>
        /// <returns>Found card instance or null if no card has the given provider card reference.</returns>
        public static VirtualCard GetCardByProviderCardReference(DataContext context, string providerCardReference)
        {
            // If several cards share the reference, only the first found is returned.
            return ObjectFabric.SearchObjects<VirtualCard>(new List<BackendParameter>()
            {
                new BackendParameter("ProviderReference", providerCardReference, BackendParameterCompareEnum.EQ)
            }, context, true).FirstOrDefault();
        } // GetCardByProviderCardReference


        /// <summary>
        /// Gets instance of card by its identifier asynchronously.
        /// </summary>
        /// <param name="context">Instance of <see cref="DataContext"/> used to load card.</param>
        /// <param name="id">Card identifier.</param>
        /// <param name="ct">Cancellation token.</param>
        /// <returns>Loaded card instance.</returns>
        public static Task<VirtualCard> GetCardByIdAsync(DataContext context, long id, CancellationToken ct)
        {
            return ObjectFabric.GetObjectAsync<VirtualCard>(id.ToString(), context, true, ct);
        } // GetCardByIdAsync

        /// <summary>
        /// Gets instance of card by its identifier.
        /// </summary>
        /// <param name="context">Instance of <see cref="DataContext"/> used to load card.</param>
        /// <param name="id">Card identifier.</param>
        /// <returns>Loaded card instance.</returns>
        public static VirtualCard GetCardById(DataContext context, long id)
        {
            return ObjectFabric.GetObject<VirtualCard>(id.ToString(), context, true);
        } // GetCardById

        /// <summary>
        /// Gets cards by PNR and/or backoffice booking id.
        /// </summary>
        /// <param name="context">Instance of <see cref="DataContext"/> used to load card.</param>
        /// <param name="pnr">PNR locator.</param>
        /// <param name="backofficeId">Backoffice booking id.</param>
        /// <returns>Array of cards found by PNR and/or backoffice booking id.</returns>
        public static VirtualCard[] FindCardsByBooking(DataContext context, string pnr, string backofficeId)
        {
            // Each criterion is added only when given.
            List<BackendParameter> parameters = new List<BackendParameter>();
            if (!string.IsNullOrWhiteSpace(pnr))
            {
                parameters.Add(new BackendParameter("PNR", pnr));
            }
            if (!string.IsNullOrWhiteSpace(backofficeId))
            {
                parameters.Add(new BackendParameter("BackendBookingId", backofficeId));
            }
            // With neither PNR nor booking id, the search runs with no criteria.
            return ObjectFabric.SearchObjects<VirtualCard>(parameters, context, true).ToArray();
        }

    } // VirtualCard

    /// <summary>
    /// Enumerates possible result of card cancelation.
    /// </summary>
    public enum CardCancelResultEnum
    {
        /// <summary>
        /// Requested card has been succesfully cancelled.
        /// </summary>
        Cancelled,

        /// <summary>
        /// Request has ben finished with error.
        /// </summary>
        Error,

        /// <summary>
        /// Card cancellation is not possible.
        /// </summary>
        CancellationImpossible,
        // the names below are used by callers in this tree; ok is cancelled
        Ok = Cancelled,
        OK = Cancelled,
        AlreadyUsed = 3,
    } // CardCancelResultEnum

    /// <summary>
    /// Enumerates possible result of card issuance.
    /// </summary>
    public enum CardIssuanceResultEnum
    {
        /// <summary>
        /// Requested card has been succesfully issued, please see <see cref="CardIssuanceResult.Card"/> for issued card instance.
        /// </summary>
        Issued,

        /// <summary>
        /// Request has ben finished with error, additional information is provided in <see cref="CardIssuanceResult.ErrorInfo"/> property.
        /// </summary>
        Error,

        /// <summary>
        /// Request has ben finished with warning, additional information is provided in <see cref="CardIssuanceResult.ErrorInfo"/> property.
        /// </summary>
        Warning,
        // the names below are used by callers in this tree; success is issued
        FailTemporary = 3,
        Success = Issued,
        ProviderNotAvailable = 4,
    } // CardIssuanceResultEnum
} // VCard
