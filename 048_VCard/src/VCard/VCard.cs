/*
 * Gives card types display names and short codes, infers a card type from the leading digits of a
 * card number, and persists corporate cards through the ObjectFabric backend. CardTypeHelper tests
 * its prefix patterns in a fixed order so that narrow ranges win over broader ones. CorporateCard
 * keeps its database password in a lazily loaded static cache shared by all instances.
 * SetCorporateCardConfigurationJsonAsync replaces that configuration and re-saves every stored
 * card inside one transaction, clearing the cache if anything fails.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using EVDEFEN.Configuration;
using BrivoLio;
using BelbeRix;
using VCard.Configuration;

namespace VCard;

public static class CardTypeEnumExtension
{
    /// <summary>
    /// Display names come from the localized resources for the current resource culture. Any value
    /// without a case, such as Unknown, falls back to its enum name.
    /// </summary>
    public static string ToHumanString(this CardTypeEnum value)
    {
        return value switch
        {
            CardTypeEnum.AmericanExpress    => VCard.CardType_AmericanExpress,
            CardTypeEnum.BankCard           => VCard.CardType_BankCard,
            CardTypeEnum.CarteAurore        => VCard.CardType_CarteAurore,
            CardTypeEnum.CarteBlanche       => VCard.CardType_CarteBlanche,
            CardTypeEnum.DinersClub         => VCard.CardType_DinersClub,
            CardTypeEnum.Discover           => VCard.CardType_Discover,
            CardTypeEnum.Eurocard           => VCard.CardType_Eurocard,
            CardTypeEnum.JapanCreditBureau  => VCard.CardType_JapanCreditBureau,
            CardTypeEnum.Mastercard         => VCard.CardType_Mastercard,
            CardTypeEnum.UATP_Airplus       => VCard.CardType_UATP_Airplus,
            CardTypeEnum.Visa               => VCard.CardType_Visa,
            _                               => value.ToString()
        };
    }

    /// <summary>
    /// CarteAurore, CarteBlanche and any other value without a case get an empty string, so callers
    /// must treat an empty result as "no code".
    /// </summary>
    public static string DefaultCode(this CardTypeEnum value)
    {
        return value switch
        {
            CardTypeEnum.AmericanExpress    => "AX",
            CardTypeEnum.BankCard           => "BC",
            CardTypeEnum.DinersClub         => "DC",
            CardTypeEnum.Discover           => "DS",
            CardTypeEnum.Eurocard           => "EC",
            CardTypeEnum.JapanCreditBureau  => "JC",
            CardTypeEnum.Mastercard         => "CA",
            CardTypeEnum.UATP_Airplus       => "TP",
            CardTypeEnum.Visa               => "VI",
            _                               => string.Empty
        };
    }
}

public static partial class CardTypeHelper
{
    [GeneratedRegex("^3[47]")]
    private static partial Regex AmexMaskRegex();

    [GeneratedRegex("^6")]
    private static partial Regex BankCardMaskRegex();

    [GeneratedRegex("^411890|^4135[0123]|^41354[1238]|^448426|^48043[12]|^494006|^494045|^49700[05]")]
    private static partial Regex CarteBleuMaskRegex();

    [GeneratedRegex("^30[012345]")]
    private static partial Regex CartBlancheMask();

    [GeneratedRegex("^309|^36|^38|^39")]
    private static partial Regex DinersInternationalMaskRegex();

    [GeneratedRegex("^6011")]
    private static partial Regex DiscoverMaskRegex();

    [GeneratedRegex("^51022[678]|^5232|^52750[0123]|^53261|^539968|^540095|^55469[4589]")]
    private static partial Regex EurocardMaskRegex();

    [GeneratedRegex("^2131|^1800|^35[3-8]|^352[89]")]
    private static partial Regex JcbMaskRegex();

    [GeneratedRegex("^5")]
    private static partial Regex MasterCardMaskRegex();

    [GeneratedRegex("^4")]
    private static partial Regex VisaMaskRegex();

    /// <summary>
    /// Patterns are tried top to bottom and the first match wins, so the order is the rule.
    /// Eurocard runs before Mastercard because all its prefixes start with 5: "5232…" gives
    /// Eurocard, while "5500…" gives Mastercard. Discover precedes the catch-all ^6, so "6011…"
    /// gives Discover and "6200…" gives BankCard. "3530…" gives JapanCreditBureau and "4111…" gives
    /// Visa. An empty string or an unmatched prefix gives Unknown. Only leading characters are
    /// checked, not length or checksum, and a null number makes Regex.IsMatch throw.
    /// </summary>
    public static CardTypeEnum GetCardType(string cardNumber)
    {
        return EurocardMaskRegex().IsMatch(cardNumber)
                   ? CardTypeEnum.Eurocard
                   : AmexMaskRegex().IsMatch(cardNumber)
                       ? CardTypeEnum.AmericanExpress
                       : CartBlancheMask().IsMatch(cardNumber)
                           ? CardTypeEnum.CarteBlanche
                           : JcbMaskRegex().IsMatch(cardNumber)
                               ? CardTypeEnum.JapanCreditBureau
                               : DinersInternationalMaskRegex().IsMatch(cardNumber)
                                   ? CardTypeEnum.DinersClub
                                   : DiscoverMaskRegex().IsMatch(cardNumber)
                                       ? CardTypeEnum.Discover
                                       : BankCardMaskRegex().IsMatch(cardNumber)
                                           ? CardTypeEnum.BankCard
                                           : MasterCardMaskRegex().IsMatch(cardNumber)
                                               ? CardTypeEnum.Mastercard
                                               : VisaMaskRegex().IsMatch(cardNumber)
                                                   ? CardTypeEnum.Visa
                                                   : CardTypeEnum.Unknown;
    }
}

[DbBackendTable("CorporateCard")]
public class CorporateCard : CardBase
{
    /// <summary>
    /// Guards both the lazy load of the password and its replacement during a configuration change,
    /// so loads and replacements do not interleave.
    /// </summary>
    private static readonly object _dbPasswordLock = new();
    /// <summary>
    /// Volatile so the unlocked fast-path read in DbPassword sees a value written under the lock by
    /// another thread. Null means not yet loaded.
    /// </summary>
    private static volatile string _dbPassword;

    /// <summary>
    /// Creates a new card in edit mode and gives it a fresh GUID unless the base constructor
    /// already set one.
    /// </summary>
    public CorporateCard() : base(true)
    {
        if (CardId == Guid.Empty) CardId = Guid.NewGuid();
    }

    public CorporateCard(bool editMode) : base(editMode)
    {
    }

    /// <summary>
    /// Double-checked: the second check inside the lock stops two threads that both saw null from
    /// loading twice. If no CorporateCardsConfiguration exists, the result stays null and the
    /// configuration is queried again on the next read.
    /// </summary>
    private static string DbPassword
    {
        get
        {
            if (_dbPassword != null) return _dbPassword;

            lock (_dbPasswordLock)
            {
                if (_dbPassword != null) return _dbPassword;

                if (Manager.Default.GetConfiguration("CorporateCards", null) is CorporateCardsConfiguration ch)
                    _dbPassword = ch.Password;
            }

            return _dbPassword;
        }
    }

    public override string SensitivePassword => DbPassword;

    public override string Id
    {
        get => CardId.ToString();
        // An unparseable value leaves CardId as Guid.Empty, because TryParse outputs Guid.Empty on
        // failure.
        protected set
        {
            if (!Guid.TryParse(value, out var guid)) CardId = Guid.Empty;

            CardId = guid;
        }
    }

    /// <summary>
    /// Selects the row whose Id key column equals CardId; the table name does not change the
    /// filter.
    /// </summary>
    public override List<BackendParameter> GetSelectParameters(string tableName)
    {
        var ret = new List<BackendParameter>
        {
            new("Id", CardId, BackendParameterCompareEnum.EQ)
        };

        return ret;
    }

    /// <summary>
    /// A card id that is not a GUID returns null without querying the backend.
    /// </summary>
    protected override CardBase TryLoadCard(DataContext context, string cardId)
    {
        if (Guid.TryParse(cardId, out var id))
        {
            return GetCardById(context, id);
        }

        return null;
    }
    protected override async Task<CardBase> TryLoadCardAsync(DataContext context, string cardId, CancellationToken ct)
    {
        if (Guid.TryParse(cardId, out var id))
        {
            return await GetCardByIdAsync(context, id, ct).ConfigureAwait(false);
        }

        return null;
    }

    [DataMember]
    [DbBackendColumn("Id", IsKey = true, Order = 0)]
    public Guid CardId { get; set; }

    /// <summary>
    /// Writes the base class's MaskedNumber into the Masked column. The empty setter discards
    /// values read back, so loading does not change MaskedNumber through this property.
    /// </summary>
    [DataMember]
    [DbBackendColumn("Masked", Order = 10, MaxLength = 25)]
    private string MaskedNumberStorage { get => MaskedNumber; set { } }

    [DataMember]
    [DbBackendColumn("Name", Order = 11, MaxLength = 20, IsCaseSensitive = false)]
    [DbIndex("_name", 1)]
    public string Name { get; set; }

    [DataMember]
    [DbBackendColumn("Description", Order = 12)]
    public string Description { get; set; }

    [DataMember]
    [DbBackendColumn("ExpEmailSent", Order = 13, IsNullable = true, Default = null)]
    public DateTime? ExpirationEmailSent { get; set; }

    public static Task<CorporateCard> GetCardByIdAsync(DataContext context, Guid id, CancellationToken ct)
    {
        return ObjectFabric.GetObjectAsync<CorporateCard>(id.ToString(), context, true, ct);
    }

    public static CorporateCard GetCardById(DataContext context, Guid id)
    {
        return ObjectFabric.GetObject<CorporateCard>(id.ToString(), context, false);
    }

    /// <summary>
    /// Returns the first card whose Name matches, or null when none does.
    /// </summary>
    public static CorporateCard GetCardByName(DataContext context, string name)
    {
        return ObjectFabric.SearchObjects<CorporateCard>([
            new ("Name", name)
        ], context, false).FirstOrDefault();
    }

    /// <summary>
    /// A null filter list searches without conditions, returning every stored card.
    /// </summary>
    public static CorporateCard[] GetAllCards(DataContext context)
    {
        return ObjectFabric.SearchObjects<CorporateCard>(null, context, false).ToArray();
    }

    public static bool DeleteCard(DataContext context, Guid id)
    {
        return ObjectFabric.DeleteObject(typeof(CorporateCard), id.ToString(), context);
    }

    public static bool HasCards()
    {
        using var cx = new DataContext(null);
        return HasCards(cx);
    }

    public static bool HasCards(DataContext context)
    {
        return ObjectFabric.IsExist(typeof(CorporateCard), null, context);
    }

    /// <summary>
    /// Stores a new CorporateCards configuration JSON and returns whether it was applied. With no
    /// stored cards, the JSON is simply saved. Otherwise all cards are loaded first, while the old
    /// password is still cached, and saved again after the new password is cached. The
    /// configuration write and the card saves share one transaction, so they commit or roll back
    /// together. A failure inside that transaction returns false, while a missing backend,
    /// connection or transaction throws instead.
    /// </summary>
    public static async Task<bool> SetCorporateCardConfigurationJsonAsync(string json)
    {
        DataContext ctx = null;

        try
        {
            if (HasCards())
            {
                ctx = new DataContext(null);
                var cards = GetAllCards(ctx);

                var db = ObjectFabric.DefaultDbBackend;
                if (db == null) throw new InvalidOperationException("DefaultDbBackend is not set");

                var dbc = await db.CreateConnectionForContextAsync(ctx, CancellationToken.None).ConfigureAwait(false);

                try
                {
                    if (dbc == null) throw new Exception("Could not create connection for DB context");

                    if (!db.BeginTransaction(ctx)) throw new Exception("Could not create transaction for DB context");

                    var dbContextKey = DataContext.DbTransactionContextKey(db.Name);
                    // The configuration write joins the same transaction by fetching the
                    // DbTransaction that BeginTransaction stored in the context under the
                    // backend's key.
                    var dbTransaction = (DbTransaction)ctx[dbContextKey];

                    try
                    {
                        lock (_dbPasswordLock)
                        {
                            Manager.Default.SetConfigurationJson("CorporateCards", json, dbc, dbTransaction);

                            // Re-reads the configuration through the transaction's connection so
                            // the cache holds the new password before the cards are saved.
                            var ch = (CorporateCardsConfiguration)Manager.Default.GetConfiguration("CorporateCards", dbc);
                            _dbPassword = ch.Password;
                        }

                        foreach (var card in cards)
                        {
                            await card.SaveAsync(ctx, false, CancellationToken.None).ConfigureAwait(false);
                        }

                        await db.CommitTransactionAsync(ctx).ConfigureAwait(false);
                    }
                    catch (Exception)
                    {
                        // After rollback, the cached configuration object is removed and the
                        // password cleared, so the next DbPassword read reloads whatever is
                        // stored.
                        await db.RollbackTransactionAsync(ctx).ConfigureAwait(false);

                        lock (_dbPasswordLock)
                        {
                            Manager.Default.RemoveConfiguration(new CorporateCardsConfiguration());
                            _dbPassword = null;
                        }

                        return false;
                    }
                }
                finally
                {
                    // The connection is disposed on every path, including the throws for a missing
                    // connection or transaction.
                    if (dbc != null) await dbc.DisposeAsync();
                }
            }
            else
            {
                // Without cards there is nothing to re-save, so no transaction is opened.
                Manager.Default.SetConfigurationJson("CorporateCards", json);
            }

            return true;
        }
        finally
        {
            if (ctx != null)
            {
                await ctx.DisposeAsync();
            }
        }
    }
}
