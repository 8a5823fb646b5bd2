using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using BrivoLio;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History;

namespace EVDEFEN.Travel.Processor.Actions
{
    public class EnterContactInfoAction : GdsActionWithEndBase
    {
        #region Constructors

        public EnterContactInfoAction() : base(typeof(ActionResultAnswer), GdsActionEndEnum.None, "Enter contact information") { }

        public EnterContactInfoAction(GdsActionEndEnum actionEnd) : base(typeof(ActionResultAnswer), actionEnd, "Enter contact information") { }
        #endregion

        #region Public and Internal Properties

        public override Boolean HasProperties => false;

        #endregion

        #region Protected Methods

        protected override async Task<ActionStateEnum> OnDoWithEndAsync(ActionResultAnswer resultData, 
                                                                        GdsBooking book, 
                                                                        GdsSession session, 
                                                                        DataContext context, 
                                                                        System.Threading.CancellationToken ct)
        {
            var emails = FilterEmails(book.Emails);

            //Get phone to add to PNR - by priority order
            var phone = book.Phones?.FirstOrDefault(x => x.PhoneType == PhoneTypeEnum.Mobile) ??
                        book.Phones?.FirstOrDefault(x => x.PhoneType == PhoneTypeEnum.Business) ??
                        book.Phones?.FirstOrDefault(x => x.PhoneType == PhoneTypeEnum.Home) ??
                        book.Phones?.FirstOrDefault(x => x.PhoneType == PhoneTypeEnum.Other) ??
                        book.Phones?.FirstOrDefault(x => x.PhoneType == PhoneTypeEnum.Agency);

            var phones = phone == null ? Array.Empty<PhoneInfo>() : new[] { phone };

            await HistoryItemEnterContactInfoData.RecordAsync(context, emails, phones, ct).ConfigureAwait(false);

            string[] addedEmails = null;
            if (emails.Length > 0) { addedEmails = await WriteEmailsAsync(context, session, book, emails, ct).ConfigureAwait(false); }

            string[] addedPhones = null;
            if (phones.Length > 0) { addedPhones = await WritePhonesAsync(context, session, book, phones, ct).ConfigureAwait(false); }

            await HistoryItemEnterContactInfoWrittenData.RecordAsync(context, addedEmails, addedPhones, ct).ConfigureAwait(false);

            if (ActionEnd == GdsActionEndEnum.ER)
            {
                var rereadResult = await session.CommitAndRereadAsync(context, book, ct: ct).ConfigureAwait(false);
                if (!rereadResult.OK)
                {
                    resultData.HistoryEvent = HistoryItemEnterContactInfoCommitAndRereadError.Record(context, session);
                    return ActionStateEnum.Error;
                }
            }

            if (ActionEnd == GdsActionEndEnum.E)
            {
                var commitResult = await session.CommitChangesAsync(context, closeSession: false, ct: ct).ConfigureAwait(false);
                if (!commitResult.OK)
                {
                    resultData.HistoryEvent = await HistoryItemEnterContactInfoCommitError.RecordAsync(context, session, ct).ConfigureAwait(false);
                    return ActionStateEnum.Error;
                }
            }

            return addedEmails?.Length > 0 || addedPhones?.Length > 0 ? ActionStateEnum.Success : ActionStateEnum.Complete_NoChanges;
        }

        private async Task<String[]> WritePhonesAsync(DataContext context, GdsSession session, GdsBooking book, PhoneInfo[] phones, System.Threading.CancellationToken ct)
        {
            var listOfAddedData = new List<string>();
            
            //Get passengers exclude infants
            var paxes = (await book.GetPassengersAsync(context, ct:ct).ConfigureAwait(false)).Where(x => !x.IsInfant).ToArray();

            var toWriteZenbevia = PrepareWriteCtcmZenbeviaData(context, session, book, paxes, phones, listOfAddedData);

            if (toWriteZenbevia.Count > 0)
            {
                foreach (var zenbeviaData in toWriteZenbevia)
                {
                    var writeZenbeviaResult = await session.WriteCtcmZenbeviaAsync(context,
                                                                        book,
                                                                        carrierCode: zenbeviaData.CarrierCode ?? "YY",
                                                                        phone: zenbeviaData.ZenbeviaText,
                                                                        actionEnd: GdsActionEndEnum.None,
                                                                        ct: ct).ConfigureAwait(false);

                    if (!writeZenbeviaResult.OK)
                    {
                        await HistoryItemEnterContactInfoCtcmZenbeviaError.RecordAsync(context, session, zenbeviaData.ZenbeviaText, writeZenbeviaResult, ct).ConfigureAwait(false);
                    }
                    else
                    {
                        listOfAddedData.Add($"ZENBEVIA added to PNR: {writeZenbeviaResult.WrittenText}");
                    }
                }
            }

            // Prepare SSRs to write
            var toWrite = PrepareWriteCtcmSsrData(context, session, book, phones, paxes, listOfAddedData);

            if (toWrite.Count > 0)
            {
                var writeSsrResult = await session.WriteSsrAsync(context, book, toWrite.ToArray(), GdsActionEndEnum.None, ct: ct).ConfigureAwait(false);

                if (!writeSsrResult.OK)
                {
                    HistoryItemAddSsrsError.Record(context, session, toWrite, writeSsrResult);
                }
                else
                {
                    var addedSsrs = writeSsrResult.WrittenText?.Split('\n', StringSplitOptions.RemoveEmptyEntries) ?? Array.Empty<String>();
                    listOfAddedData.Add(addedSsrs.Length == 1 ? "SSR added to PNR:" : "SSRs added to PNR:");
                    listOfAddedData.AddRange(addedSsrs.Select(s => "\t" + s));
                }
            }

            return listOfAddedData.ToArray();
        }

        public static List<GdsSession.WriteSsrData> PrepareWriteCtcmSsrData(
                                                                            DataContext context,
                                                                            GdsSession session,
                                                                            GdsBooking book, 
                                                                            PhoneInfo[] phones, 
                                                                            GdsPassenger[] paxes, 
                                                                            List<string> listOfAddedData)
        {
            var toWrite = new List<GdsSession.WriteSsrData>();

            //Filter CTCM SSRs
            var ctcmSsrs = book.SpecialServiceRequests.Where(ssr => ssr.TextString?.Length > 0 && ssr.SsrTypeCode == "CTCM").ToArray();
            var ctcmSsrsProcessed = new HashSet<GdsSsr>();

            foreach (var phone in phones)
            {
                string[] allCarriers;

                var candidates = new List<string>();

                if (String.IsNullOrWhiteSpace(phone.PaxRef))
                    candidates.AddRange(paxes.Select(x => x.PaxIndex));
                else
                {
                    if (paxes.All(x => x.PaxIndex != phone.PaxRef)) continue;
                    candidates.Add(phone.PaxRef);
                }

                var phoneNumber = session.FixCtcmSsrText(phone.PhoneNumber);

                //Check if exists CTCM SSRs for this phone number
                var foundSsrs = ctcmSsrs.Where(x => x.TextString.Contains(phoneNumber, StringComparison.OrdinalIgnoreCase)).ToArray();

                //If no SSRs found, add new CTCM SSR for this phone number
                if (foundSsrs.Length == 0)
                {
                    toWrite.Add(new GdsSession.WriteSsrData("YY", "CTCM", phoneNumber, candidates.Select(x => new GdsReference(GdsReferenceTypeEnum.Pax, x)).ToArray()));
                    continue;
                }

                var foundSsrsWithoutCarrier = foundSsrs.Where(ssr => String.IsNullOrEmpty(ssr.Company) || ssr.Company == "YY").ToArray();

                foreach (var foundSsrWithoutCarrier in foundSsrsWithoutCarrier)
                {
                    if (foundSsrWithoutCarrier.References == null || foundSsrWithoutCarrier.References.Length == 0 ||
                        foundSsrWithoutCarrier.References.All(r => r.RefType != GdsReferenceTypeEnum.Pax))
                    {
                        ctcmSsrsProcessed.Add(foundSsrWithoutCarrier); // SSR for all PAX
                        candidates.Clear(); //Already exists, not need to add more SSRs
                        break;
                    }

                    var paxesInRefs = foundSsrWithoutCarrier.References.Where(r => r.RefType == GdsReferenceTypeEnum.Pax &&
                                                                                candidates.Any(x => PaxTattoosComparer.Default.Equals(x, r.Tattoo)))
                                                                                .Select(x => x.Tattoo).ToArray();
                    
                    if (paxesInRefs.Length > 0)
                    {
                        ctcmSsrsProcessed.Add(foundSsrWithoutCarrier);
                        foreach (var pax in paxesInRefs) {  candidates.RemoveAll(x => PaxTattoosComparer.Default.Equals(x, pax)); }
                    }
                }

                if (candidates.Count == 0) continue; //All candidates already have SSR

                allCarriers = book.GetAllFlightSegments(context).Select(x => x.MarketingCarrierCode).Distinct().ToArray();

                //Process all carriers but their SSR already exists in PNR
                for (int i = candidates.Count - 1; i >= 0; i--)
                {
                    var paxRef = candidates[i];

                    var carrierSpecificSsrs = foundSsrs.Where(ssr => (ssr.References == null || ssr.References.Length == 0 ||
                                                                      ssr.References.All(r => r.RefType != GdsReferenceTypeEnum.Pax) ||
                                                                      ssr.References.Any(r => r.RefType == GdsReferenceTypeEnum.Pax && PaxTattoosComparer.Default.Equals(r.Tattoo, paxRef))) &&
                                                                     allCarriers.Any(c => c == ssr.Company)).ToArray();

                    //If all carriers have SSR for this PAX, we can consider it already written
                    if (carrierSpecificSsrs.Select(ssr => ssr.Company).Distinct().Count() == allCarriers.Length)
                    {
                        foreach (var s in carrierSpecificSsrs) { ctcmSsrsProcessed.Add(s); }

                        candidates.RemoveAt(i);
                    }
                }

                if (candidates.Count == 0) continue;

                toWrite.Add(new GdsSession.WriteSsrData("YY", "CTCM", phoneNumber, candidates.Select(x => new GdsReference(GdsReferenceTypeEnum.Pax, x)).ToArray()));
            }

            foreach (var ssr in ctcmSsrsProcessed)
            {
                var pax = ssr.References?
                                      .Where(x => x.RefType == GdsReferenceTypeEnum.Pax)
                                      .Select(x => x.Tattoo)
                                      .ToArray() ?? Array.Empty<string>();
                
                listOfAddedData.Add(pax.Length > 0 ? $"SSR already in PNR for PAX {String.Join(", ", pax)}: {ssr}" : $"SSR already in PNR: {ssr}");
            }

            return toWrite;
        }

        private async Task<String[]> WriteEmailsAsync(DataContext context, GdsSession session, GdsBooking book, EmailInfo[] emails, System.Threading.CancellationToken ct)
        {
            var listOfAddedData = new List<string>();

            //Get passengers exclude infants
            var paxes = (await book.GetPassengersAsync(context, ct: ct).ConfigureAwait(false)).Where(x => !x.IsInfant).ToArray();

            var toWriteZenbevia = PrepareWriteCtceZenbeviaData(context, session, book, paxes, emails, listOfAddedData);

            if (toWriteZenbevia.Count > 0)
            {
                foreach (var zenbeviaData in toWriteZenbevia)
                {
                    var writeZenbeviaResult = await session.WriteCtceZenbeviaAsync(context,
                                                                        book,
                                                                        carrierCode: zenbeviaData.CarrierCode ?? "YY",
                                                                        email: zenbeviaData.ZenbeviaText,
                                                                        actionEnd: GdsActionEndEnum.None,
                                                                        ct: ct).ConfigureAwait(false);

                    if (!writeZenbeviaResult.OK)
                    {
                        await HistoryItemEnterContactInfoCtceZenbeviaError.RecordAsync(context, session, zenbeviaData.ZenbeviaText, writeZenbeviaResult, ct).ConfigureAwait(false);
                    }
                    else
                    {
                        listOfAddedData.Add($"ZENBEVIA added to PNR: {writeZenbeviaResult.WrittenText}");
                    }
                }
            }

            // Prepare SSRs to write
            var toWrite = PrepareWriteCtceSsrData(context, session, book, emails, paxes, listOfAddedData);

            if (toWrite.Count > 0)
            {
                var writeSsrResult = await session.WriteSsrAsync(context, book, toWrite.ToArray(), GdsActionEndEnum.None, ct: ct).ConfigureAwait(false);

                if (!writeSsrResult.OK)
                {
                    HistoryItemAddSsrsError.Record(context, session, toWrite, writeSsrResult);
                }
                else
                {
                    var addedSsrs = writeSsrResult.WrittenText?.Split('\n', StringSplitOptions.RemoveEmptyEntries) ?? Array.Empty<String>();
                    listOfAddedData.Add(addedSsrs.Length == 1 ? "SSR added to PNR:" : "SSRs added to PNR:");
                    listOfAddedData.AddRange(addedSsrs.Select(s => "\t" + s));
                }
            }

            return listOfAddedData.ToArray();
        }

        public static List<GdsSession.WriteZenbeviaData> PrepareWriteCtceZenbeviaData(
                                                                            DataContext context,
                                                                            GdsSession session,
                                                                            GdsBooking book, 
                                                                            GdsPassenger[] paxes, 
                                                                            EmailInfo[] emails, 
                                                                            List<string> listOfAddedData)
        {
            var toWrite = new List<GdsSession.WriteZenbeviaData>();

            //Filter CTCE OSIs
            var ctceOsis = book.Osis.Where(o => o.Text.StartsWith("CTCE ", StringComparison.OrdinalIgnoreCase)).ToArray();
            var carriers = book.GetAllFlightSegments(context).Select(x => x.MarketingCarrierCode).Distinct().ToArray();
            var passengerIndexes = paxes.Select(x => x.PaxIndex).ToArray();
            var ctceOsisProcessed = new HashSet<GdsZenbevia>();

            //Iterate over emails and find the unique EmailInfo.Email
            foreach (var group in emails.GroupBy(x => x.Email))
            {
                //If there are any email with undefined PaxRef we will process them for all omited passengers
                //If there are any emails with PaxRef defined, but we have omited passengers we must process them

                if (!group.Any(x => String.IsNullOrWhiteSpace(x.PaxRef)) &&
                    !passengerIndexes.All(x => group.Any(i => PaxTattoosComparer.Default.Equals(x, i.PaxRef)))) continue;

                var emailInfo = group.First();
                var emailToWrite = session.FixCtceZenbeviaText(emailInfo.Email);

                //Check if exists CTCE OSIs for this email address
                var foundOsis = ctceOsis.Where(x => x.Text.Contains(emailToWrite, StringComparison.OrdinalIgnoreCase)).ToArray();
                
                //If no OSIs found, add new CTCE ZENBEVIA for this email address with no carrier
                if (foundOsis.Length == 0)
                {
                    //If already there is the same ZENBEVIA without carrier, no need to add duplicate
                    if(!toWrite.Any(x => (String.IsNullOrWhiteSpace(x.CarrierCode) || x.CarrierCode == "YY") && x.ZenbeviaText == emailToWrite)) 
                        toWrite.Add(new GdsSession.WriteZenbeviaData("YY", emailToWrite));

                    continue;
                }

                var carrierCandidates = new List<string>(carriers);

                foreach (var zenbevia in foundOsis)
                {
                    if (String.IsNullOrWhiteSpace(zenbevia.Carrier) || zenbevia.Carrier == "YY")
                    {
                        ctceOsisProcessed.Add(zenbevia);
                        carrierCandidates.Clear();
                        break;
                    }

                    if (carrierCandidates.Remove(zenbevia.Carrier)) ctceOsisProcessed.Add(zenbevia);
                }

                if (carrierCandidates.Count == 0) continue;

                foreach(var candidate in carrierCandidates)
                {
                    if (!toWrite.Any(x => (String.IsNullOrWhiteSpace(x.CarrierCode) || x.CarrierCode == "YY" || x.CarrierCode == candidate) && x.ZenbeviaText == emailToWrite))
                    {
                        toWrite.Add(new GdsSession.WriteZenbeviaData(candidate, emailToWrite));
                    }
                }
            }

            foreach(var ctceZenbevia in ctceOsisProcessed)
            {
                listOfAddedData.Add($"ZENBEVIA already in PNR: {ctceZenbevia.Carrier} {ctceZenbevia.Text}");
            }

            return toWrite;
        }

        public static List<GdsSession.WriteZenbeviaData> PrepareWriteCtcmZenbeviaData(
                                                                            DataContext context,
                                                                            GdsSession session,
                                                                            GdsBooking book,
                                                                            GdsPassenger[] paxes,
                                                                            PhoneInfo[] phones,
                                                                            List<string> listOfAddedData)
        {
            var toWrite = new List<GdsSession.WriteZenbeviaData>();

            //Filter CTCM OSIs
            var ctcmOsis = book.Osis.Where(o => o.Text.StartsWith("CTCM ", StringComparison.OrdinalIgnoreCase)).ToArray();
            var carriers = book.GetAllFlightSegments(context).Select(x => x.MarketingCarrierCode).Distinct().ToArray();
            var passengerIndexes = paxes.Select(x => x.PaxIndex).ToArray();
            var ctcmOsisProcessed = new HashSet<GdsZenbevia>();

            //Iterate over phones and find the unique PhoneInfo.PhoneNumber
            foreach (var group in phones.GroupBy(x => x.PhoneNumber))
            {
                //If there are any phone with undefined PaxRef we will process them for all omited passengers
                //If there are any phone with PaxRef defined, but we have omited passengers we must process them

                if (!group.Any(x => String.IsNullOrWhiteSpace(x.PaxRef)) &&
                    !passengerIndexes.All(x => group.Any(i => PaxTattoosComparer.Default.Equals(x, i.PaxRef)))) continue;

                var phoneInfo = group.First();
                var phoneToWrite = session.FixCtcmZenbeviaText(phoneInfo.PhoneNumber);

                //Check if exists CTCM OSIs for this phone number
                var foundOsis = ctcmOsis.Where(x => x.Text.Contains(phoneToWrite, StringComparison.OrdinalIgnoreCase)).ToArray();

                //If no OSIs found, add new CTCM ZENBEVIA for this phone number with no carrier
                if (foundOsis.Length == 0)
                {
                    //If already there is the same ZENBEVIA without carrier, no need to add duplicate
                    if (!toWrite.Any(x => (String.IsNullOrWhiteSpace(x.CarrierCode) || x.CarrierCode == "YY") && x.ZenbeviaText == phoneToWrite))
                        toWrite.Add(new GdsSession.WriteZenbeviaData("YY", phoneToWrite));

                    continue;
                }

                var carrierCandidates = new List<string>(carriers);

                foreach (var zenbevia in foundOsis)
                {
                    if (String.IsNullOrWhiteSpace(zenbevia.Carrier) || zenbevia.Carrier == "YY")
                    {
                        ctcmOsisProcessed.Add(zenbevia);
                        carrierCandidates.Clear();
                        break;
                    }

                    if (carrierCandidates.Remove(zenbevia.Carrier)) ctcmOsisProcessed.Add(zenbevia);
                }

                if (carrierCandidates.Count == 0) continue;

                foreach (var candidate in carrierCandidates)
                {
                    if (!toWrite.Any(x => (String.IsNullOrWhiteSpace(x.CarrierCode) || x.CarrierCode == "YY" || x.CarrierCode == candidate) && x.ZenbeviaText == phoneToWrite))
                    {
                        toWrite.Add(new GdsSession.WriteZenbeviaData(candidate, phoneToWrite));
                    }
                }
            }

            foreach (var ctcmZenbevia in ctcmOsisProcessed)
            {
                listOfAddedData.Add($"ZENBEVIA already in PNR: {ctcmZenbevia.Carrier} {ctcmZenbevia.Text}");
            }

            return toWrite;
        }

        public static List<GdsSession.WriteSsrData> PrepareWriteCtceSsrData(
                                                                            DataContext context,
                                                                            GdsSession session,
                                                                            GdsBooking book, 
                                                                            EmailInfo[] emails, 
                                                                            GdsPassenger[] paxes, 
                                                                            List<string> listOfAddedData)
        {
            var toWrite = new List<GdsSession.WriteSsrData>();

            //Filter CTCE SSRs
            var ctceSsrs = book.SpecialServiceRequests.Where(ssr => ssr.TextString?.Length > 0 && ssr.SsrTypeCode == "CTCE").ToArray();
            var ctceSsrsProcessed = new HashSet<GdsSsr>();

            foreach (var email in emails)
            {
                string[] allCarriers;

                var candidates = new List<string>();

                if (String.IsNullOrWhiteSpace(email.PaxRef))
                    candidates.AddRange(paxes.Select(x => x.PaxIndex));
                else
                {
                    if (paxes.All(x => x.PaxIndex != email.PaxRef)) continue;
                    candidates.Add(email.PaxRef);
                }

                var emailToWrite = session.FixCtceZenbeviaText(email.Email);

                //Check if exists CTCE SSRs for this email address
                var foundSsrs = ctceSsrs.Where(x => x.TextString.Contains(emailToWrite, StringComparison.OrdinalIgnoreCase)).ToArray();
                
                //If no SSRs found, add new CTCE SSR for this email address
                if (foundSsrs.Length == 0)
                {
                    toWrite.Add(new GdsSession.WriteSsrData("YY", "CTCE", emailToWrite, candidates.Select(x => new GdsReference(GdsReferenceTypeEnum.Pax, x)).ToArray()));
                    continue;
                }
                
                // Some sabre GDS records can have the same SSR multiple times, so we need to remove duplicates
                candidates = candidates.Distinct().ToList();

                var foundSsrsWithoutCarrier = foundSsrs.Where(ssr => String.IsNullOrEmpty(ssr.Company) || ssr.Company == "YY").ToArray();
                
                foreach (var foundSsrWithoutCarrier in foundSsrsWithoutCarrier)
                {
                    if (foundSsrWithoutCarrier.References == null || foundSsrWithoutCarrier.References.Length == 0 ||
                        foundSsrWithoutCarrier.References.All(r => r.RefType != GdsReferenceTypeEnum.Pax))
                    {
                        ctceSsrsProcessed.Add(foundSsrWithoutCarrier); // SSR for all PAX
                        candidates.Clear(); //Already exists, not need to add more SSRs
                        break;
                    }

                    var paxesInRefs = foundSsrWithoutCarrier.References.Where(r => r.RefType == GdsReferenceTypeEnum.Pax &&
                                                                                   candidates.Any(x => PaxTattoosComparer.Default.Equals(x, r.Tattoo)))
                                                                                .Select(x => x.Tattoo).ToArray();
                    
                    if (paxesInRefs.Length > 0)
                    {
                        ctceSsrsProcessed.Add(foundSsrWithoutCarrier);
                        foreach (var pax in paxesInRefs) { candidates.RemoveAll(x => PaxTattoosComparer.Default.Equals(x, pax)); }
                    }
                }

                if (candidates.Count == 0) continue; //All candidates already have SSR

                allCarriers = book.GetAllFlightSegments(context).Select(x => x.MarketingCarrierCode).OfType<String>().Distinct().ToArray();
                
                //Process all carriers but their SSR already exists in PNR
                for (int i = candidates.Count - 1; i >= 0; i--)
                {
                    var paxRef = candidates[i];

                    var carrierSpecificSsrs = foundSsrs.Where(ssr => (ssr.References == null || ssr.References.Length == 0 ||
                                                                      ssr.References.All(r => r.RefType != GdsReferenceTypeEnum.Pax) ||
                                                                      ssr.References.Any(r => r.RefType == GdsReferenceTypeEnum.Pax && PaxTattoosComparer.Default.Equals(r.Tattoo, paxRef))) &&
                                                                     allCarriers.Any(c => c == ssr.Company)).ToArray();

                    //If all carriers have SSR for this PAX, we can consider it already written
                    if (carrierSpecificSsrs.Select(ssr => ssr.Company).Distinct().Count() == allCarriers.Length)
                    {
                        foreach (var s in carrierSpecificSsrs) { ctceSsrsProcessed.Add(s); }

                        candidates.RemoveAt(i);
                    }
                }

                if (candidates.Count == 0) continue;

                toWrite.Add(new GdsSession.WriteSsrData("YY", "CTCE", emailToWrite, candidates.Select(x => new GdsReference(GdsReferenceTypeEnum.Pax, x)).ToArray()));
            }

            foreach (var ssr in ctceSsrsProcessed)
            {
                var pax = ssr.References?
                                      .Where(x => x.RefType == GdsReferenceTypeEnum.Pax)
                                      .Select(x => x.Tattoo)
                                      .ToArray() ?? Array.Empty<string>();
                
                listOfAddedData.Add(pax.Length > 0 ? $"SSR already in PNR for PAX {String.Join(", ", pax)}: {ssr}" : $"SSR already in PNR: {ssr}");
            }

            return toWrite;
        }

        public static EmailInfo[] FilterEmails(EmailInfo[] bookEmails)
        {
            return bookEmails?.Where(x => x.Source == EmailInfoSourceEnum.None ||
                        x.Source.HasFlag(EmailInfoSourceEnum.GdsPnr) ||
                        x.Source.HasFlag(EmailInfoSourceEnum.GdsPerson) ||
                        x.Source.HasFlag(EmailInfoSourceEnum.Backoffice))
                        .DistinctBy(x => (x.Email + x.PaxRef))
                        .ToArray() ?? Array.Empty<EmailInfo>();
        }

        #endregion
    }
}
