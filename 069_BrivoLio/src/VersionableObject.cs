/*
 * Base for persisted objects stored as numbered versions under one common id, with (Id, Version)
 * as the table key. The combined Id string joins CommonId and VersionNumber. Every save through
 * OnBeforeSave or OnBeforeSaveAsync first raises VersionNumber, so the save carries the next
 * version number. Deletion is a flag: MarkDeleted flags one version, and MarkAllDeleted flags
 * every undeleted version sharing the CommonId. LoadAllVersions and its async form query one
 * CommonId with an optional version ceiling and deleted filter, newest first.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;

namespace BrivoLio
{
    [DataContract]
    [SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
    public abstract class VersionableObject : PersistentObject
    {

        /// <summary>
        /// The "Id" column holds only this common part, not the combined Id property below.
        /// </summary>
        [DataMember][DbBackendColumn("Id", Order = 0, IsKey = true)]
        public abstract string CommonId { get; protected set; }

        protected VersionableObject(bool editMode) : base(editMode) { }

        /// <summary>
        /// For example, CommonId "A1" with version 3 gives "A1_3". The setter splits on '_', so
        /// CommonId must not contain '_': "A_B_3" would try to parse "B" as the version. A missing
        /// or unparsable version is logged with the value and rethrown.
        /// </summary>
        [DataMember]
        public override string Id
        {
            get => $"{CommonId}_{VersionNumber}";
            protected set
            {
                var parts = value.Split('_');
                try
                {
                    CommonId = parts[0];
                    VersionNumber = int.Parse(parts[1]);
                }
                catch (Exception ex)
                {
                    Serilog.Log.ForContext<VersionableObject>().Error(ex,"Cannot parse Id value {Value}",value);
                    throw;
                }
            }
        }

        [DataMember] [DbBackendColumn("Version", Order = 2, IsKey = true)]
        public virtual int VersionNumber { get; set; }

        [DataMember] [DbBackendColumn("Deleted", Order = 3)]
        public virtual bool IsDeleted { get; protected set; }

        [DataMember][DbBackendColumn("DeletedBy", Order = 4, MaxLength = 101)]
          public string DeletedBy { get; protected set; }

        [DbBackendColumn("DeletedSince", Order = 5)]
          public DateTime? Deleted { get; protected set; }

        /// <summary>
        /// Selects exactly one version by its CommonId and VersionNumber.
        /// </summary>
        public override System.Collections.Generic.List<BackendParameter> GetSelectParameters(string tableName)
        {
            var retVal = new System.Collections.Generic.List<BackendParameter>();
            retVal.Add(new BackendParameter("Id", CommonId, BackendParameterCompareEnum.EQ));
            retVal.Add(new BackendParameter("Version", VersionNumber, BackendParameterCompareEnum.EQ));
            return retVal;
        }

        /// <summary>
        /// The increment happens before the base save, so a loaded version 2 is saved as version 3.
        /// </summary>
        public override bool OnBeforeSave(BackendBase backend, DataContext context, bool keepEdit)
        {
            VersionNumber++;
            return base.OnBeforeSave(backend, context, keepEdit);
        }

        public override async ValueTask<bool> OnBeforeSaveAsync(BackendBase backend, DataContext context, bool keepEdit, CancellationToken ct)
        {
            VersionNumber++;
            return await base.OnBeforeSaveAsync(backend, context, keepEdit, ct);
        }

        /// <summary>
        /// Versions found by the search only get IsDeleted set before saving; the deletion time and
        /// user are set on this instance alone. Only this instance's save decides the return value.
        /// </summary>
        public bool MarkAllDeleted(DataContext context, string userName)
        {
            var parameters = new System.Collections.Generic.List<BackendParameter>();
            parameters.Add(new BackendParameter("Id", CommonId, BackendParameterCompareEnum.EQ));
            parameters.Add(new BackendParameter("Deleted", false, BackendParameterCompareEnum.EQ));
            // This searches in edit mode and returns only rows whose Deleted column is still
            // false.
            var allVersions = ObjectFabric.SearchObjects(GetType(), parameters, context, true).OfType<VersionableObject>().ToList();

            foreach (var versionableObject in allVersions)
            {
                if (versionableObject.IsDeleted) continue;
                versionableObject.IsDeleted = true;
                versionableObject.Save(context,false);
            }

            IsDeleted = true;
            Deleted = DateTime.UtcNow;
            DeletedBy = userName;


            return Save(context, false);
        }

        /// <summary>
        /// An object that is already deleted returns true without saving, so its first deletion
        /// time and user stay.
        /// </summary>
        public bool MarkDeleted(DataContext context, string userName)
        {
          if (IsDeleted) return true;
          IsDeleted = true;
          Deleted = DateTime.UtcNow;
          DeletedBy = userName;
          return Save(context, false);
        }

        public Task<bool> MarkDeletedAsync(DataContext context, string userName, CancellationToken ct)
        {
            if (IsDeleted) return Task.FromResult(true);
            IsDeleted = true;
            Deleted = DateTime.UtcNow;
            DeletedBy = userName;
            return SaveAsync(context, false, ct);
        }

        /// <summary>
        /// Same query with no version ceiling and no deleted filter.
        /// </summary>
        public static System.Linq.IOrderedEnumerable<VersionableObject> LoadAllVersions(Type realType, string commonId, DataContext context, bool editMode)
        {
            return LoadAllVersions(realType, commonId, null, null, context, editMode);
        }

        /// <summary>
        /// When maxVersionIndex is given, only versions at or below it are returned; 5 yields 5, 4,
        /// 3 and so on. Descending order is asked of the backend and applied again in memory when
        /// the result is enumerated, so it is newest first either way. OfType drops rows that are
        /// not VersionableObject.
        /// </summary>
        public static System.Linq.IOrderedEnumerable<VersionableObject> LoadAllVersions(Type realType, string commonId, int? maxVersionIndex, bool? isDeleted, DataContext context, bool editMode)
        {
            var parameters = new System.Collections.Generic.List<BackendParameter>();
            parameters.Add(new BackendParameter("Id", commonId, BackendParameterCompareEnum.EQ));
            if (maxVersionIndex!= null)
            {
                parameters.Add(new BackendParameter("Version", maxVersionIndex.Value, BackendParameterCompareEnum.LE));
            }
            if (isDeleted != null)
            {
                parameters.Add(new BackendParameter("Deleted", isDeleted.Value, BackendParameterCompareEnum.EQ));
            }
            parameters.Add(new BackendParameter("Version", "DESC", BackendParameterCompareEnum.Order));
            return ObjectFabric.SearchObjects(realType, parameters, context, editMode).OfType<VersionableObject>().OrderByDescending(i => i.VersionNumber);
        }


        public static Task<System.Linq.IOrderedEnumerable<VersionableObject>> LoadAllVersionsAsync(Type realType, string commonId, DataContext context, bool editMode,CancellationToken ct)
        {
            return LoadAllVersionsAsync(realType, commonId, null, null, context, editMode,ct);
        }

        /// <summary>
        /// Same filters and ordering as the synchronous overload; only the search itself is
        /// awaited.
        /// </summary>
        public static async Task<System.Linq.IOrderedEnumerable<VersionableObject>> LoadAllVersionsAsync(Type realType, string commonId, int? maxVersionIndex, bool? isDeleted, DataContext context, bool editMode, CancellationToken ct)
        {
            var searchParams = new System.Collections.Generic.List<BackendParameter>();
            searchParams.Add(new BackendParameter("Id", commonId, BackendParameterCompareEnum.EQ));
            if (maxVersionIndex != null)
            {
                searchParams.Add(new BackendParameter("Version", maxVersionIndex.Value, BackendParameterCompareEnum.LE));
            }
            if (isDeleted != null)
            {
                searchParams.Add(new BackendParameter("Deleted", isDeleted.Value, BackendParameterCompareEnum.EQ));
            }
            searchParams.Add(new BackendParameter("Version", "DESC", BackendParameterCompareEnum.Order));
            var list = await ObjectFabric.SearchObjectsAsync(realType, searchParams, context, editMode, ct).ConfigureAwait(false);
            return list.OfType<VersionableObject>().OrderByDescending(i => i.VersionNumber);
        }

    }
}
