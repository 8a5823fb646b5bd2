/*
 * Writes the results of server-side optional-service work back to a booking. One method charges a
 * form of payment for the services, and the other issues EMDs for them. Both methods first force a
 * sync of the booking and read its Universal Record, then open a PCC scope that stays open until
 * the method returns. Next they run a function object and inspect its SwitchView. Only when
 * SwitchView has the expected success shape do they assign the result lines to book.Emds, save the
 * booking and call ForgetRecord.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EVDEFEN.API.Internal;
using BrivoLio;
using EVDEFEN.Guard.Api;
using EVDEFEN.Travel;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.GdsCheck;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Settings;
using EVDEFEN.Travel.Travelport.Database;
using EVDEFEN.Travel.Travelport.DataFabric.Gds.Function;
using EVDEFEN.Travel.Travelport.Extensions;
using EVDEFEN.Travel.Travelport.Locking;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds
{
    public abstract partial class UapiSessionBase
    {
        public async Task<bool> ExecuteFopOnServerPnrOptionalServices(
            DataContext context,
            GdsBooking book,
            GdsOptionalService[] services,
            bool useTicketPcc,
            VCard.CardBase card,
            string plainFop,
            CancellationToken ct)
        {
            // From where will we get PCC? Ticket or Session?
            EVDEFEN.Travel.DataFabric.Gds.GdsPccScope pccScope = null;
            webservices.travelport.UniversalRecord ur = null;
            // The sync scope is held only long enough to read the record and build the PCC scope;
            // everything after runs outside it.
            var async = await AsyncPnrModification.ForceSyncBookingAsync(context, this, 1, book.Id, false, ct)
                  .ConfigureAwait(false);
            await using (async.ConfigureAwait(false))
            {
                var accessScope2 = async.AccessScope;
                // The as cast leaves ur null if the scope's record is not a UniversalRecord, and
                // that null is passed on unchecked.
                ur = accessScope2.Record as webservices.travelport.UniversalRecord;

                // ReSharper disable once RedundantSuppressNullableWarningExpression
                pccScope = GdsPccScope.Create(context,
                    this,
                    book,
                    useTicketPcc,
                    null!);
            }
            // Disposes the PCC scope when the method returns, so it covers both the function call
            // and the save.
            await using var um = pccScope.ConfigureAwait(false);

            var executeFopFunction =
                 new ExecuteFopMcoFunction(this, services, pccScope, card, plainFop);

            var tfs = new GdsServerPnrTwoFactorSettings(context, book);

            var execute = executeFopFunction.ExecuteFopAsync(
                context,
                ur,
                book,
                tfs,
                ct);
            await using (execute.ConfigureAwait(false))
            {
                var switchV = execute.SwitchView;

                // Any other result shape, such as an error status, returns false before the
                // booking's EMDs are touched or saved.
                if (switchV is not TTReturn<EVDEFEN.Travel.DataFabric.GdsEmd[], SwitchCorpBookingFopServerPnr.ErrorStatus> tt)
                {
                    return false;
                }

                // Each EMD gives its Delimiter, or its Line when Delimiter is null, so there is
                // one line per returned EMD.
                var lines = tt.V.Select(x => x.Delimiter ?? x.Line).ToList();
                await book.Emds.AssignAsync(context, lines, ct).ConfigureAwait(false);
                await book.SaveAsync(context, true, ct).ConfigureAwait(false);
                // ForgetRecord is called only after the booking has been saved.
                execute.ForgetRecord();
                return true;
            }
        }

        public async Task<bool> IssueEmd(
            DataContext context,
            GdsBooking book,
            GdsOptionalService[] services,
            EVDEFEN.Travel.Behavior.Actions.IssueEmdMode? mode,
            CancellationToken ct)
        {
            // From where will we get PCC? Ticket or Session?
            GdsPccScope pccScope = null;
            webservices.travelport.UniversalRecord ur = null;
            var async = await AsyncPnrModification.ForceSyncBookingAsync(context, this, 1, book.Id, false, ct)
                .ConfigureAwait(false);
            await using (async.ConfigureAwait(false))
            {
                var accessScope2 = async.AccessScope;
                ur = accessScope2.Record as webservices.travelport.UniversalRecord;

                // Unlike the form-of-payment path, the PCC here always comes from the session side
                // (useTicketPcc false) and passes the booking's cryptic-or-login PCC.
                pccScope =
                    GdsPccScope.Create(context, this, book, false,
                        book.PccCrypticOrLoginForSplitCheck(context));
            }
            await using var um = pccScope.ConfigureAwait(false);

            var emdIssuanceFunctionEmd =
                 new EmdIssuanceFunction(this, services, pccScope);

            var execute = emdIssuanceFunctionEmd.IssueEmdAsync(
                context,
                ur,
                book,
                ct);
            await using (execute.ConfigureAwait(false))
            {
                var switchV = execute.SwitchView;

                // Returns false, with no change to the booking, unless the issuance returns EMD
                // data.
                if (switchV is not EVDEFEN.Base.Return<IssueElectronicMiscDocument.ReturnEmdData[],
                        EVDEFEN.Travel.DataFabric.Gds.SwitchCorpBookingFopServerPnr.ErrorStatus> tt)
                {
                    return false;
                }

                // Joins every EMD number of one result, for example two numbers become one string
                // with EmdPricingHelper.Separator between them.
                string CombineEmdNumbers(IssueElectronicMiscDocument.ReturnEmdData e) =>
                    string.Join(EmdPricingHelper.Separator, e.emdNumbers);

                // Zip pairs results with services by position and stops at the shorter sequence,
                // so the i-th service must match the i-th result or lines go to the wrong service.
                var lines = tt.E.Zip(services, (ret, filter) =>
                {
                    // Services of the EMDT commercial type contribute their TourCode instead of
                    // any EMD number.
                    if (filter.CommercialName == TagFeeType.EMDT_STR)
                    {
                        // Return the EmdTourCode for beneficiaries/passengers with "Requested" status
                        return filter.TourCode;
                    }

                    // In IssueFirst mode, orphan EMDs win as a delimited list, else all numbers
                    // joined. In any other mode, or when mode is null, the single emd's Number
                    // wins, else all numbers joined.
                    return (mode == EVDEFEN.Travel.Behavior.Actions.IssueEmdMode.IssueFirst)
                        ? (ret.orphans.Any() ? ret.orphans.AsDelimited(x => x.NumberAsString) : CombineEmdNumbers(ret))
                        : (ret.emd != null ? ret.emd.Number : CombineEmdNumbers(ret));
                }).ToList();

                await book.Emds.AssignAsync(context, lines, ct).ConfigureAwait(false);
                await book.SaveAsync(context, true, ct).ConfigureAwait(false);
                execute.ForgetRecord();
                return true;
            }
        }
    }
}
