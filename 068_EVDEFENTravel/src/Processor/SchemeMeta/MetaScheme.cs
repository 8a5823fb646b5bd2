/*
 * Builds, stores and reads back a per-version index of what a workflow scheme touches: GDS
 * offices, queues and other schemes. BuildAsync resolves the enabled or last-activated version and
 * returns the saved MetaScheme row for that GUID and version when one exists and is recent enough.
 * Otherwise it gathers relations through the three Collect methods and saves the new MetaScheme
 * first, so the database assigns its Index. Only then is that Index stamped into each relation as
 * MetaSchemeId before the relation is saved. The GetRelated methods read relation rows back by
 * that same Index.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using BrivoLio;
using BrivoLio.Translate;
using BelbeRix;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Processor.WF;

namespace EVDEFEN.Travel.Processor.SchemeMeta
{
    /// <summary>
    /// One row per scheme GUID and version, reachable through the two-column index _1 on SchemeId
    /// and Version.
    /// </summary>
    [DbBackendTable("MetaScheme")]
    [DataContract]
    public class MetaScheme : PersistentObject
    {
        public MetaScheme(bool editMode) : base(editMode)
        {
        }

        /// <summary>
        /// Copies identity from the scheme; Gds stays null when the scheme type is not a
        /// GdsSchemeType. The save hint flags the object for creation on save.
        /// </summary>
        private MetaScheme(Scheme scheme) : base(true)
        {
            SchemeGuid = scheme.SchemeGuid;
            SchemeVersion = scheme.VersionNumber;
            SchemeName = scheme.Name;
            Gds = (scheme.SchemeType as GdsSchemeType)?.GdsType;

            SaveHint = PersistentObjectSaveHint.CreateOnSaving;
        }

        /// <summary>
        /// Id is the decimal text of Index; the setter parses it back, so a non-numeric value
        /// throws FormatException.
        /// </summary>
        public override string Id 
        {
            get => Index.ToString();
            protected set => Index = long.Parse(value);
        }

        public override List<BackendParameter> GetSelectParameters(string tableName)
        {
            return new List<BackendParameter>
            {
                new BackendParameter("Id", Index)
            };
        }

        /// <summary>
        /// Holds its default 0 until set; BuildAsync reads it only after SaveAsync, and the
        /// relation lookups below search by it.
        /// </summary>
        [DbBackendColumn("Id", IsKey = true, IsDbAutogenerate = true, IsNullable = false, Order = 0)]
        [DataMember]
        public long Index { get; set; }

        [DbBackendColumn("SchemeId", Order = 1)]
        [DataMember]
        [DbIndex("_1", 1)]
        public Guid SchemeGuid { get; set; }
        
        [DbBackendColumn("Version", Order = 2)]
        [DbIndex("_1", 2)]
        [DataMember]
        public int SchemeVersion { get; set; }

        [DbBackendColumn("Name", IsNullable = false, Order = 10)]
        [DataMember]
        public string SchemeName { get; set; }

        /// <summary>
        /// Stored as text; null for schemes whose type is not GDS-based.
        /// </summary>
        [DbBackendColumn("Gds", Order = 11, ConvertTo = typeof(string))]
        [DataMember]
        public BrivoLio.GdsEnum? Gds { get; set; }


        /// <summary>
        /// Returns office relations whose MetaScheme column equals this Index, so it is meaningful
        /// only on a saved instance.
        /// </summary>
        public async Task<MetaSchemeOfficeRelation[]> GetRelatedOfficesAsync(DataContext context, CancellationToken ct)
        {
            List<BackendParameter> searchParameters = new List<BackendParameter>
            {
                new BackendParameter("MetaScheme", this.Index)
            };
                    
            return (await ObjectFabric.SearchObjectsAsync<MetaSchemeOfficeRelation>(searchParameters, context, false, ct)).ToArray();
        }

        /// <summary>
        /// Same lookup as the office relations, for queue relations.
        /// </summary>
        public async Task<MetaSchemeQueueRelation[]> GetRelatedQueuesAsync(DataContext context, CancellationToken ct)
        {
            List<BackendParameter> searchParameters = new List<BackendParameter>
            {
                new BackendParameter("MetaScheme", this.Index)
            };
                    
            return (await ObjectFabric.SearchObjectsAsync<MetaSchemeQueueRelation>(searchParameters, context, false, ct)).ToArray();
        }

        /// <summary>
        /// Combines outgoing and incoming links. First come the relations saved under this Index.
        /// Then every relation row from any MetaScheme whose SchemeId is this scheme's GUID is
        /// read; each Start or Stop row is turned around into StartedBy or StoppedBy, naming the
        /// owner's scheme GUID. Example: if scheme A has a Start step for B, B's result includes
        /// StartedBy A. These inverted entries exist only in memory and are not saved.
        /// </summary>
        public async Task<MetaSchemeSchemeRelation[]> GetRelatedSchemesAsync(DataContext context, CancellationToken ct)
        {
            List<BackendParameter> searchParameters = new List<BackendParameter>
            {
                new BackendParameter("MetaScheme", this.Index)
            };
    
            // A null search result becomes an empty list so the Add calls below work.
            var result = await ObjectFabric.SearchObjectsAsync<MetaSchemeSchemeRelation>(searchParameters, context, false, ct) ?? new List<MetaSchemeSchemeRelation>();

            searchParameters = new List<BackendParameter>
            {
                new BackendParameter("SchemeId", this.SchemeGuid)
            };

            var sources = await ObjectFabric.SearchObjectsAsync<MetaSchemeSchemeRelation>(searchParameters, context, false, ct) ?? new List<MetaSchemeSchemeRelation>();
            
            foreach (var source in sources)
            {
                // Only Start and Stop rows are inverted; rows of any other relation type are
                // skipped.
                if (source.RelationType != MetaSchemeSchemeRelationTypeEnum.Start &&
                    source.RelationType != MetaSchemeSchemeRelationTypeEnum.Stop)
                    continue;

                // Loads the owning MetaScheme by its Index to learn that scheme's GUID.
                var meta = await ObjectFabric.GetObjectAsync<MetaScheme>(source.MetaSchemeId.ToString(), context, ct: ct);

                result.Add(new MetaSchemeSchemeRelation(meta.SchemeGuid, 
                    source.RelationType == MetaSchemeSchemeRelationTypeEnum.Start ? MetaSchemeSchemeRelationTypeEnum.StartedBy : MetaSchemeSchemeRelationTypeEnum.StoppedBy));
            }

            return result.ToArray();
        }
        
        /// <summary>
        /// Returns meta-info for the scheme's current version, building and persisting it when it
        /// is absent or older than the cutoff. Throws ArgumentException when no enabled or
        /// activated version exists.
        /// </summary>
        public static async Task<MetaScheme> BuildAsync(DataContext context, Guid schemeGuid, CancellationToken ct)
        {
            var scheme = await Scheme.GetEnabledOrLastActivatedAsync(schemeGuid, context, ct);
            if (scheme == null)
                throw new ArgumentException("No schema found.", nameof(schemeGuid));

            // The lookup uses the exact version of the resolved scheme, so each new version gets
            // its own row.
            var exists = await GetMetaInfoAsync(context, schemeGuid, scheme.VersionNumber, ct);
            // A row saved before the hard-coded cutoff is discarded with its relations and rebuilt
            // below; a later row is returned unchanged.
            if (exists != null)
                if (exists.LastSave < new DateTime(2024, 2, 1, 17, 45, 00))
                {
                    List<BackendParameter> searchParameters = new List<BackendParameter>
                    {
                        new BackendParameter("MetaScheme", exists.Index)
                    };
                    
                    // Child relation rows are removed before the parent row they point to.
                    await ObjectFabric.DeleteObjectsAsync(typeof(MetaSchemeOfficeRelation), searchParameters, context, ct);
                    await ObjectFabric.DeleteObjectsAsync(typeof(MetaSchemeQueueRelation), searchParameters, context, ct);
                    await ObjectFabric.DeleteObjectsAsync(typeof(MetaSchemeSchemeRelation), searchParameters, context, ct);
                    await exists.DeleteAsync(context, ct);
                }
                else
                    return exists;

            Log.ForContext<MetaScheme>().Information("Building meta-info for scheme {SchemeName} ({SchemeId}) v.{SchemeVersion}", scheme.Name, scheme.SchemeGuid, scheme.VersionNumber);

            MetaScheme result = new MetaScheme(scheme);

            // All relations are collected before anything is saved, so an exception while
            // collecting leaves no new MetaScheme row behind.
            var relatedOffices = await CollectRelatedOfficesAsync(context, scheme, ct);
            
            var relatedQueues = await CollectRelatedQueuesAsync(context, scheme, ct);

            var relatedSchemes = CollectRelatedSchemes(scheme);


            // This save gives result its generated Index, which every relation below needs as its
            // MetaSchemeId.
            await result.SaveAsync(context, false, ct);

            foreach (var relation in relatedOffices)
            {
                relation.MetaSchemeId = result.Index;

                await relation.SaveAsync(context, false, ct);
            }

            foreach (var relation in relatedQueues)
            {
                relation.MetaSchemeId = result.Index;

                await relation.SaveAsync(context, false, ct);
            }

            foreach (var relation in relatedSchemes)
            {
                relation.MetaSchemeId = result.Index;

                await relation.SaveAsync(context, false, ct);
            }
            
            return result;
        }

        /// <summary>
        /// Lists the GDS offices the scheme uses, each tagged with how it is used; non-GDS schemes
        /// yield none. Sources are read in order: the operational PCC, the error-queue office,
        /// queue candidate selectors, then steps. The relation constructor upper-cases office ids.
        /// </summary>
        private static async Task<MetaSchemeOfficeRelation[]> CollectRelatedOfficesAsync(DataContext context, Scheme scheme, CancellationToken ct)
        {
            if (scheme.SchemeType is not GdsSchemeType schemeType)
                return Array.Empty<MetaSchemeOfficeRelation>();
            
            var result = new List<MetaSchemeOfficeRelation>();

            // GetOperationalPcc is called with null; an empty result or the literal OBJECTPCC adds
            // no Main office.
            var opPcc = schemeType.GetOperationalPcc(null);
            if (!string.IsNullOrEmpty(opPcc) && opPcc != "OBJECTPCC")
                result.Add(new MetaSchemeOfficeRelation(schemeType.GdsType, opPcc, MetaSchemeOfficeRelationTypeEnum.Main));

            // The error office is recorded only when an error queue number is also set.
            if (schemeType.ErrorQueueNumber.HasValue && !string.IsNullOrEmpty(schemeType.ErrorOfficeId))
                result.Add(new MetaSchemeOfficeRelation(schemeType.GdsType, schemeType.ErrorOfficeId, MetaSchemeOfficeRelationTypeEnum.ErrorQueue));

            if (scheme.CandidateSelectors is {Length: > 0})
            {
                foreach (var candidateSelector in scheme.CandidateSelectors)
                {
                    // The selector's own Gds wins unless it is Unknown, in which case the scheme's
                    // GDS is used.
                    if (candidateSelector is GdsQueueCandidateSelector queueCandidateSelector)
                        result.Add(new MetaSchemeOfficeRelation(
                            (queueCandidateSelector.Gds != BrivoLio.GdsEnum.Unknown ? queueCandidateSelector.Gds : schemeType.GdsType), 
                            queueCandidateSelector.PCC, MetaSchemeOfficeRelationTypeEnum.SourceQueue));

                }
            }

            if (scheme.Steps != null)
            {
                foreach (var step in scheme.Steps)
                {
                    // Each step adds relations for the first type test it matches; the continue
                    // statements skip the remaining tests.
                    if (step is StepGdsPlaceToQueue placeToQueue)
                    {
                        result.Add(new MetaSchemeOfficeRelation(schemeType.GdsType, placeToQueue.OfficeId, MetaSchemeOfficeRelationTypeEnum.PlaceToQueue));

                        continue;
                    }

                    if (step is StepGdsRemoveFromQueue gdsRemoveFromQueue)
                    {
                        result.Add(new MetaSchemeOfficeRelation(schemeType.GdsType, gdsRemoveFromQueue.OfficeId, MetaSchemeOfficeRelationTypeEnum.RemoveFromQueue));

                        continue;
                    }

                    if (step is StepGdsMoveFromQueueAction moveFromQueue)
                    {
                        result.Add(new MetaSchemeOfficeRelation(schemeType.GdsType, moveFromQueue.FromOfficeId, MetaSchemeOfficeRelationTypeEnum.MoveFromQueue));
                        result.Add(new MetaSchemeOfficeRelation(schemeType.GdsType, moveFromQueue.ToOfficeId, MetaSchemeOfficeRelationTypeEnum.MoveToQueue));

                        continue;
                    }

                    // An issue-ticket step with an empty PCC adds nothing.
                    if (step is StepGdsIssueTickets issueTicket && 
                        !string.IsNullOrEmpty(issueTicket.IssueTicketPCC))
                    {
                        result.Add(new MetaSchemeOfficeRelation(schemeType.GdsType, issueTicket.IssueTicketPCC, MetaSchemeOfficeRelationTypeEnum.IssueTicket));

                        continue;
                    }

                    // Every PCC in CreatePqInPCCs that has office info is recorded as
                    // OptimizationTicketing and remembered upper-cased; PCCs without office info
                    // are skipped.
                    if (step is StepGdsGetBetterValueAction betterValue)
                    {
                        List<string> ticketing = new List<string>();
                        
                        if (betterValue.CreatePqInPCCs != null)
                            foreach (var pcc in betterValue.CreatePqInPCCs)
                            {
                                var officeInfo = await GdsOfficeInfo.GetOfficeInfoAsync(context, schemeType.GdsType, pcc, false, ct)
                                    .ConfigureAwait(false);
                                if (officeInfo is null) 
                                    continue;

                                ticketing.Add(pcc.ToUpperInvariant());
                                result.Add(new MetaSchemeOfficeRelation(schemeType.GdsType, pcc,
                                    MetaSchemeOfficeRelationTypeEnum.OptimizationTicketing));
                            }
                        
                        // PCCs are deduplicated by exact, case-sensitive text. Trace: create
                        // {ab1}, check {AB1, CD2}, CD2 able to ticket. ab1 is recorded as
                        // Ticketing under AB1. In the check loop AB1 is skipped because it is in
                        // ticketing. CD2 first gets NonTicketing, then Ticketing from its
                        // CanTicketing flag. Both CD2 entries survive the final Distinct because
                        // their types differ.
                        if (betterValue.CheckOnSeveralPCCs != null)
                            foreach (var pcc in betterValue.CheckOnSeveralPCCs.Distinct())
                            {
                                if (ticketing.Count > 0)
                                {
                                    if (ticketing.Contains(pcc.ToUpperInvariant()))
                                        continue;
                                    
                                    result.Add(new MetaSchemeOfficeRelation(schemeType.GdsType, pcc,
                                        MetaSchemeOfficeRelationTypeEnum.OptimizationNonTicketing));
                                }
                                
                                var officeInfo = await GdsOfficeInfo.GetOfficeInfoAsync(context, schemeType.GdsType, pcc, false, ct)
                                    .ConfigureAwait(false);
                                if (officeInfo is null) 
                                    continue;

                                result.Add(new MetaSchemeOfficeRelation(schemeType.GdsType, pcc,
                                    officeInfo.CanTicketing
                                        ? MetaSchemeOfficeRelationTypeEnum.OptimizationTicketing
                                        : MetaSchemeOfficeRelationTypeEnum.OptimizationNonTicketing));
                            }
                    }
                }
            }
            
            // Removes duplicates by GDS, case-insensitive office id and relation type, keeping the
            // first occurrence.
            return result.Distinct(MetaSchemeOfficeRelation.SameComparer).ToArray();
        }
        
        /// <summary>
        /// Lists the concrete queues the scheme reads from or writes to, with GDS, office, queue
        /// number, optional category and date range; non-GDS schemes yield none.
        /// </summary>
        private static async Task<MetaSchemeQueueRelation[]> CollectRelatedQueuesAsync(DataContext context, Scheme scheme, CancellationToken ct)
        {
            if (scheme.SchemeType is not GdsSchemeType schemeType)
                return Array.Empty<MetaSchemeQueueRelation>();
            
            var result = new List<MetaSchemeQueueRelation>();

            if (schemeType.ErrorQueueNumber.HasValue && !string.IsNullOrEmpty(schemeType.ErrorOfficeId))
            {
                int? queueCategory = null;

                // A category that is missing or not an integer becomes null instead of failing.
                if (int.TryParse(schemeType.ErrorCategoryId,  out var categoryValue))
                    queueCategory = categoryValue;
                
                result.Add(new MetaSchemeQueueRelation(schemeType.GdsType, schemeType.ErrorOfficeId, schemeType.ErrorQueueNumber.Value, queueCategory, null, MetaSchemeQueueRelationTypeEnum.ErrorQueue));
            }

            if (scheme.CandidateSelectors is {Length: > 0})
            {
                foreach (var candidateSelector in scheme.CandidateSelectors)
                {
                    if (candidateSelector is GdsQueueCandidateSelector queueCandidateSelector)
                    {
                        var gds = queueCandidateSelector.Gds != BrivoLio.GdsEnum.Unknown ? queueCandidateSelector.Gds : schemeType.GdsType;
                        
                        // Expands the selector's PCC, queue numbers, category and date range into
                        // concrete queue descriptors, treating a null reply as none. Each
                        // descriptor becomes Remove or PlaceToQueue, depending on the selector's
                        // RemoveFromQueue flag.
                        var processQueues = await Queues.GdsQueueDescriptor.GetProcessingQueuesAsync(context, gds,
                                            queueCandidateSelector.GetQueuePcc(scheme), queueCandidateSelector.QueueNumbers, queueCandidateSelector.CategoryId, queueCandidateSelector.DateRange, ct)
                                        .ConfigureAwait(false)
                                        ?? Array.Empty<Queues.GdsQueueDescriptor>();

                        foreach (var queue in processQueues)
                        {
                            result.Add(new MetaSchemeQueueRelation(queue.GdsType, queue.PCC, queue.QueueNumber, 
                                queue.CategoryNumber, queue.DateRange, queueCandidateSelector.RemoveFromQueue ? MetaSchemeQueueRelationTypeEnum.Remove : MetaSchemeQueueRelationTypeEnum.PlaceToQueue));
                        }
                    }
                }
            }

            if (scheme.Steps != null)
            {
                foreach (var step in scheme.Steps)
                {
                    if (step is StepGdsPlaceToQueue placeToQueue)
                    {
                        int? queueCategory = null;

                        if (int.TryParse(placeToQueue.CategoryId, out var categoryValue))
                            queueCategory = categoryValue;

                        // QueueNumber must be integer text; int.Parse throws otherwise, unlike the
                        // tolerant category parse above.
                        result.Add(new MetaSchemeQueueRelation(schemeType.GdsType, placeToQueue.OfficeId, int.Parse(placeToQueue.QueueNumber), queueCategory, placeToQueue.DateRange, MetaSchemeQueueRelationTypeEnum.Place));
                        
                        continue;
                    }

                    if (step is StepGdsRemoveFromQueue gdsRemoveFromQueue)
                    {
                        // Remove steps are expanded the same way, but always with the scheme's
                        // GDS.
                        var processQueues = await Queues.GdsQueueDescriptor.GetProcessingQueuesAsync(context, schemeType.GdsType,
                                                gdsRemoveFromQueue.OfficeId, gdsRemoveFromQueue.QueueNumbers, gdsRemoveFromQueue.CategoryId, gdsRemoveFromQueue.DateRange, ct)
                                            .ConfigureAwait(false)
                                            ?? Array.Empty<Queues.GdsQueueDescriptor>();

                        foreach (var queue in processQueues)
                            result.Add(new MetaSchemeQueueRelation(schemeType.GdsType, queue.PCC, queue.QueueNumber,
                                queue.CategoryNumber, queue.DateRange, MetaSchemeQueueRelationTypeEnum.Remove));
                        
                        continue;
                    }

                    if (step is StepGdsMoveFromQueueAction moveFromQueue)
                    {
                        int? queueCategory = null;

                        if (int.TryParse(moveFromQueue.FromCategoryId, out var categoryValue))
                            queueCategory = categoryValue;

                        // A missing source queue number is stored as -1.
                        result.Add(new MetaSchemeQueueRelation(schemeType.GdsType, moveFromQueue.FromOfficeId, moveFromQueue.FromQueueNumber ?? -1, queueCategory, moveFromQueue.FromDateRange, MetaSchemeQueueRelationTypeEnum.MoveFromQueue));
                        
                        // The reset keeps the source category from carrying over when the target
                        // category does not parse.
                        queueCategory = null;

                        if (int.TryParse(moveFromQueue.ToCategoryId, out categoryValue))
                            queueCategory = categoryValue;

                        result.Add(new MetaSchemeQueueRelation(schemeType.GdsType, moveFromQueue.ToOfficeId, moveFromQueue.ToQueueNumber ?? -1, queueCategory, moveFromQueue.ToDateRange, MetaSchemeQueueRelationTypeEnum.MoveToQueue));
                    }
                }
            }
            
            // Removes duplicates with the queue relation's own comparer.
            return result.Distinct(MetaSchemeQueueRelation.SameComparer).ToArray();
        }

        /// <summary>
        /// Lists schemes started or stopped by this scheme's steps, reading step data only, with no
        /// I/O. Single-target steps count only when their GUID is set. Multi-target GDS steps count
        /// only when their list is non-empty, and each GUID becomes its own entry.
        /// </summary>
        private static MetaSchemeSchemeRelation[] CollectRelatedSchemes(Scheme scheme)
        {
            var result = new List<MetaSchemeSchemeRelation>();

            if (scheme.Steps != null)
            {
                foreach (var step in scheme.Steps)
                {
                    if (step is StepStartSchemeAction {SchemeGuid: not null} start)
                    {
                        result.Add(new MetaSchemeSchemeRelation(start.SchemeGuid.Value, MetaSchemeSchemeRelationTypeEnum.Start));
                        
                        continue;
                    }

                    if (step is StepStopSchemeAction { SchemeGuid: not null } stop)
                    {
                        result.Add(new MetaSchemeSchemeRelation(stop.SchemeGuid.Value, MetaSchemeSchemeRelationTypeEnum.Stop));
                        
                        continue;
                    }

                    if (step is StepGdsStartSchemeAction { SchemeGuids.Length: > 0 } gdsStart)
                    {
                        result.AddRange(from schemeGuid in gdsStart.SchemeGuids
                            select new MetaSchemeSchemeRelation(schemeGuid, MetaSchemeSchemeRelationTypeEnum.Start));
                        
                        continue;
                    }

                    if (step is StepGdsStopSchemeAction { SchemeGuids.Length: > 0 } gdsStop)
                        result.AddRange(from schemeGuid in gdsStop.SchemeGuids 
                            select new MetaSchemeSchemeRelation(schemeGuid, MetaSchemeSchemeRelationTypeEnum.Stop));
                }
            }

            // Repeated targets with the same relation type are reduced to one entry.
            return result.Distinct(MetaSchemeSchemeRelation.SameComparer).ToArray();
        }

        /// <summary>
        /// With a version, matches that exact GUID and version. Without one, it orders by Version
        /// descending and takes the top row, which is the newest. Returns null when nothing
        /// matches.
        /// </summary>
        public static async Task<MetaScheme> GetMetaInfoAsync(DataContext context, Guid schemeGuid, int? schemeVersion, CancellationToken ct)
        {
            List<BackendParameter> searchParameters;

            if (schemeVersion.HasValue)
                searchParameters = new List<BackendParameter>
                {
                    new BackendParameter("SchemeId", schemeGuid),
                    new BackendParameter("Version", schemeVersion)
                };
            else
                searchParameters = new List<BackendParameter>
                {
                    new BackendParameter("SchemeId", schemeGuid),
                    new BackendParameter("Version", "DESC", BackendParameterCompareEnum.ORDER_DESC),
                    new BackendParameter(null, 1, BackendParameterCompareEnum.Top)
                };

            return (await ObjectFabric.SearchObjectsAsync<MetaScheme>(searchParameters, context, false, ct)).FirstOrDefault();
        }
    }
}
