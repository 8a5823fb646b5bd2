/*
 * Persists a support ticket row and keeps its history of messages and change records in step with
 * it. New tickets come from Create or CreateAsync, which fill the client's names, the back-office
 * reference and the departure time from a booking when one is given. Edits go through the Save or
 * SaveAsync overloads here, which record the acting user before handing over to the base save. The
 * before-save hook adjusts the status from the newest unsaved message and compares the ticket with
 * its stored copy to append change records to the cached history. The after-save hook stamps those
 * records with the ticket id, saves them and sends a change event listing the fields that differ.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BrivoLio;
using EVDEFEN.Midoffice;
using EVDEFEN.Security;
using EVDEFEN.Support.HistoryItems;
using EVDEFEN.Support.IPC;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using System.Threading.Tasks;
using System.Threading;
using Serilog;

namespace EVDEFEN.Support.DataFabric
{
   /// <summary>
   /// Mapped to the SupportIssue table. The history list, the previous stored version and the
   /// acting user name are kept in fields because they are filled in one hook or call and read
   /// later in another, so one instance carries state across a whole save.
   /// </summary>
   [DbBackendTable("SupportIssue")]
   public class Issue : PersistentObject
   {
      #region Fields

      /// <summary>
      /// Lazily loaded history of this ticket, filled by GetHistory or GetHistoryAsync on first use
      /// and then only added to. New items are appended here and are written only when the
      /// after-save hook calls SaveAggregated.
      /// </summary>
      private List<IssueHistoryItem> History;
      /// <summary>
      /// Category cache filled on first GetIssueCategory call; it is not cleared when
      /// IssueCategoryId changes.
      /// </summary>
      private IssueCategory IssueCategory;
      /// <summary>
      /// True only for instances built by the private creating constructor; both save hooks branch
      /// on it, and OnAfterSave resets it to false so a second save of the same instance takes the
      /// "existing ticket" path.
      /// </summary>
      private Boolean isNewIssue=false;
      /// <summary>
      /// Stored copy loaded in the before-save hook and read again in the after-save hook for the
      /// difference flags and the previous values sent with the change event; it stays null for a
      /// new ticket.
      /// </summary>
      private Issue _prevVersion = null;
      private String _prevResponsibleName;
      private IssueStatusEnum? _prevStatus;
      /// <summary>
      /// Acting user for history records; only the Save and SaveAsync overloads taking a userName
      /// assign it, so other save paths leave the value of the previous call or null.
      /// </summary>
      private String _currentUserName;

      #endregion Fields

      #region Constructors

      /// <summary>
      /// Creation path used by Create and CreateAsync. Creator and client names are lowercased so
      /// later comparisons (such as in AddMessage) match regardless of input case; a null name
      /// throws here. The status starts as CreatedByClient and Created is taken in UTC.
      /// </summary>
      private Issue(String creatorUserName, String clientUserName, SourceEnum source, long issueCategory, String bookingId, String backofficeReference) : this(true)
      {
         CreatorUserName = creatorUserName.ToLower();
         IssueCategoryId = issueCategory;
         isNewIssue = true;
         ClientUserName = clientUserName.ToLower();
         Source = source;
         Status = IssueStatusEnum.CreatedByClient;
         Created = DateTime.UtcNow;
         GdsBookingId = bookingId;
         BackofficeReference = backofficeReference;
      }

      /// <summary>
      /// Plain constructor passed through to the base; isNewIssue stays false, so objects built
      /// this way are treated as already stored when saved.
      /// </summary>
      public Issue(Boolean editMode) : base(editMode)
      {
      }

      #endregion Constructors

      #region Properties

      /// <summary>
      /// String key used by the base class; it is the numeric IssueId in text form, and the setter
      /// throws on text that does not parse as Int64.
      /// </summary>
      public override string Id {
         get {
            return IssueId.ToString();
         }

         protected set {
            IssueId = Int64.Parse(value);
         }
      }

      #endregion Properties

      #region Methods

      /// <summary>
      /// Selects the row by its numeric key only; the table name is not used.
      /// </summary>
      public override List<BackendParameter> GetSelectParameters(String tableName)
      {
         List<BackendParameter> parameters = new List<BackendParameter>();
         parameters.Add(new BackendParameter("Id", IssueId, BackendParameterCompareEnum.EQ));
         return parameters;
      }


      /// <summary>
      /// Runs before the row is written. Every save refreshes Updated. For an existing ticket it
      /// first adjusts Status from the newest message still without an id, then loads the stored
      /// copy and appends one history record for each of responsible user, status, category and
      /// booking that differs from it. Those records only join the in-memory history; OnAfterSave
      /// saves them.
      /// </summary>
      public override Boolean OnBeforeSave(BackendBase backend, DataContext context, bool keepEdit)
      {
         Log.ForContext<Issue>().Verbose("SupportIssue.OnBeforeSave Start");

         // Both new and existing tickets need a creator name; the check runs before any history
         // work, so a failed check leaves the history untouched.
         if (String.IsNullOrEmpty(CreatorUserName)) throw new ArgumentException("CurrentUserName field is empty");

         Updated = DateTime.UtcNow;

         if (!isNewIssue)
         {
            Log.ForContext<Issue>().Verbose("SupportIssue.OnBeforeSave Not new. Get History");
            // Messages with HistoryItemId 0 are those added since the history was loaded; the
            // newest of them by Created decides the status change below, and older ones are
            // ignored.
            var lastNewMessage = GetHistory(context).OfType<Message>().OrderByDescending(x => x.Created).FirstOrDefault(x => x.HistoryItemId == 0);
            
            // Изменим статус на Ответ агента на новое сообщение клиента
            if (lastNewMessage != null && lastNewMessage.Source == SourceEnum.Web)
               Status |= IssueStatusEnum.Answered;
            else
            // Изменим статус между созданным и активным тк появилось новое сообщение клиента
            if (lastNewMessage != null && lastNewMessage.Source == SourceEnum.Client)
            {
               // Example: a status of CreatedByOperator plus Answered, followed by a new client
               // message, ends with both flags cleared and any other flags kept; a new Web message
               // instead adds Answered.
               Status &= ~IssueStatusEnum.CreatedByOperator;
               Status &= ~IssueStatusEnum.Answered;
            }

            Log.ForContext<Issue>().Verbose("SupportIssue.OnBeforeSave Prev version Get");
            // The cache hint is switched to IfPossible plus DontChange only for loading the stored
            // copy and restored right after, so later reads through this context use the caller's
            // setting.
            CacheUseHint prevCacheHint = context.CacheUse;
            context.CacheUse = CacheUseHint.IfPossible | CacheUseHint.DontChange;
            // The comparisons below dereference the result, so an existing ticket must be loadable
            // by FullId at this point.
            // The context's own cache holds this edited instance, so the stored copy is read in a
            // child context isolated from it.
            using (var storedContext = new DataContext(context, isolateFromParent: true))
               _prevVersion = ObjectFabric.GetObject(FullId, storedContext) as Issue;
            context.CacheUse = prevCacheHint;

            // Если ответственный изменился то добавим историю
            _prevResponsibleName = _prevVersion.ResponsibleUserName;
            // Plain string comparison, so a change in letter case, or between null and empty, also
            // counts as a new responsible user.
            if (_prevResponsibleName != ResponsibleUserName)
            {
               Log.ForContext<Issue>().Verbose("SupportIssue.OnBeforeSave Add responsible HI");
               // The record's source comes from the context's SupportSource entry and falls back
               // to Web when none is set; every change record below uses the same rule.
               AddHistoryItem(context, new SimpleIssueHistoryItem(IssueId, _currentUserName, (SourceEnum?)context["SupportSource"] ?? SourceEnum.Web, new ChangeResponsible(_prevResponsibleName, ResponsibleUserName)));
            }

            // Если изменился статус то добавим историю
            _prevStatus = _prevVersion.Status;
            // Records old and new status values as they are, including combined flag values.
            if (_prevStatus != null && Status != null && _prevStatus != Status)
            {
               Log.ForContext<Issue>().Verbose("SupportIssue.OnBeforeSave Add status HI");
               AddHistoryItem(context, new SimpleIssueHistoryItem(IssueId, _currentUserName, (SourceEnum?)context["SupportSource"] ?? SourceEnum.Web, new IssueStatusChanged(_prevStatus.Value, Status.Value)));
            }

            // Если изменилась категория то добавим историю
            var prevCategory = _prevVersion.IssueCategoryId;
            // Compares category ids only; the cached IssueCategory object is not consulted.
            if (prevCategory != IssueCategoryId)
            {
               Log.ForContext<Issue>().Verbose("SupportIssue.OnBeforeSave Add Category HI");
               AddHistoryItem(context, new SimpleIssueHistoryItem(IssueId, _currentUserName, (SourceEnum?)context["SupportSource"] ?? SourceEnum.Web, new IssueCategoryChanged(prevCategory, IssueCategoryId)));
            }

            // Если изменился Booking то добавим историю
            if (_prevVersion.GdsBookingId != GdsBookingId)
            {
               Log.ForContext<Issue>().Verbose("SupportIssue.OnBeforeSave Add Booking HI");
               // A blank previous booking is logged as an assignment carrying only the new id; any
               // other difference, including clearing the booking, is logged as a change from the
               // old id to the new one.
               if (String.IsNullOrWhiteSpace(_prevVersion.GdsBookingId))
               {
                  AddHistoryItem(context, new SimpleIssueHistoryItem(IssueId, _currentUserName, (SourceEnum?)context["SupportSource"] ?? SourceEnum.Web, new IssueBookingAssigned(GdsBookingId)));
               } else
               {
                  AddHistoryItem(context, new SimpleIssueHistoryItem(IssueId, _currentUserName, (SourceEnum?)context["SupportSource"] ?? SourceEnum.Web, new IssueBookingChanged(_prevVersion.GdsBookingId, GdsBookingId)));
               }
            }
         }
      
         Log.ForContext<Issue>().Verbose("SupportIssue.OnBeforeSave End");
         // The base hook runs last, after all history records have been appended, and its result
         // is returned unchanged.
         var result = base.OnBeforeSave(backend, context, keepEdit);

         return result;
      }

      /// <summary>
      /// Async form of OnBeforeSave with the same steps and order; history loading, loading the
      /// stored copy and adding records are awaited, and the token is passed to each of them.
      /// </summary>
      public override async ValueTask<Boolean> OnBeforeSaveAsync(BackendBase backend, DataContext context, bool keepEdit, CancellationToken ct)
      {
         Log.ForContext<Issue>().Verbose("SupportIssue.OnBeforeSaveAsync Start");

         if (String.IsNullOrEmpty(CreatorUserName)) throw new ArgumentException("CurrentUserName field is empty");

         Updated = DateTime.UtcNow;

         if (!isNewIssue)
         {
            Log.ForContext<Issue>().Verbose("SupportIssue.OnBeforeSaveAsync Not new. Get History");
            // The null-conditional covers a null history result, in which case no status change is
            // made.
            var lastNewMessage = (await GetHistoryAsync(context, null, ct).ConfigureAwait(false))?.OfType<Message>().OrderByDescending(x => x.Created).FirstOrDefault(x => x.HistoryItemId == 0);

            // Изменим статус на Ответ агента на новое сообщение клиента
            if (lastNewMessage != null && lastNewMessage.Source == SourceEnum.Web)
               Status |= IssueStatusEnum.Answered;
            else
            // Изменим статус между созданным и активным тк появилось новое сообщение клиента
            if (lastNewMessage != null && lastNewMessage.Source == SourceEnum.Client)
            {
               Status &= ~IssueStatusEnum.CreatedByOperator;
               Status &= ~IssueStatusEnum.Answered;
            }

            Log.ForContext<Issue>().Verbose("SupportIssue.OnBeforeSaveAsync Prev version Get");
            CacheUseHint prevCacheHint = context.CacheUse;
            context.CacheUse = CacheUseHint.IfPossible | CacheUseHint.DontChange;
            // The stored copy is read through a child context isolated from this one, whose cache
            // holds the edited instance; the child context is disposed before the hint is
            // restored.
            await using (var storedContext = new DataContext(context, isolateFromParent: true))
               _prevVersion = (await ObjectFabric.GetObjectAsync(FullId, storedContext, ct: ct).ConfigureAwait(false)) as Issue;
            context.CacheUse = prevCacheHint;

            // Если ответственный изменился то добавим историю
            _prevResponsibleName = _prevVersion.ResponsibleUserName;
            if (_prevResponsibleName != ResponsibleUserName)
            {
               Log.ForContext<Issue>().Verbose("SupportIssue.OnBeforeSave Add responsible HI");
               await AddHistoryItemAsync(context, new SimpleIssueHistoryItem(IssueId, _currentUserName, (SourceEnum?)context["SupportSource"] ?? SourceEnum.Web, new ChangeResponsible(_prevResponsibleName, ResponsibleUserName)), ct).ConfigureAwait(false);
            }

            // Если изменился статус то добавим историю
            _prevStatus = _prevVersion.Status;
            if (_prevStatus != null && Status != null && _prevStatus != Status)
            {
               Log.ForContext<Issue>().Verbose("SupportIssue.OnBeforeSave Add status HI");
               await AddHistoryItemAsync(context, new SimpleIssueHistoryItem(IssueId, _currentUserName, (SourceEnum?)context["SupportSource"] ?? SourceEnum.Web, new IssueStatusChanged(_prevStatus.Value, Status.Value)), ct).ConfigureAwait(false);
            }

            // Если изменилась категория то добавим историю
            var prevCategory = _prevVersion.IssueCategoryId;
            if (prevCategory != IssueCategoryId)
            {
               Log.ForContext<Issue>().Verbose("SupportIssue.OnBeforeSave Add Category HI");
               await AddHistoryItemAsync(context, new SimpleIssueHistoryItem(IssueId, _currentUserName, (SourceEnum?)context["SupportSource"] ?? SourceEnum.Web, new IssueCategoryChanged(prevCategory, IssueCategoryId)), ct).ConfigureAwait(false);
            }

            // Если изменился Booking то добавим историю
            if (_prevVersion.GdsBookingId != GdsBookingId)
            {
               Log.ForContext<Issue>().Verbose("SupportIssue.OnBeforeSave Add Booking HI");
               if (String.IsNullOrWhiteSpace(_prevVersion.GdsBookingId))
               {
                  await AddHistoryItemAsync(context, new SimpleIssueHistoryItem(IssueId, _currentUserName, (SourceEnum?)context["SupportSource"] ?? SourceEnum.Web, new IssueBookingAssigned(GdsBookingId)), ct).ConfigureAwait(false);
               }
               else
               {
                  await AddHistoryItemAsync(context, new SimpleIssueHistoryItem(IssueId, _currentUserName, (SourceEnum?)context["SupportSource"] ?? SourceEnum.Web, new IssueBookingChanged(_prevVersion.GdsBookingId, GdsBookingId)), ct).ConfigureAwait(false);
               }
            }
         }

         Log.ForContext<Issue>().Verbose("SupportIssue.OnBeforeSave End");
         var result = await base.OnBeforeSaveAsync(backend, context, keepEdit, ct).ConfigureAwait(false);

         return result;
      }

      /// <summary>
      /// Runs after the row is written. A new ticket first gets its creation record, then the whole
      /// loaded history is stamped with the ticket id and saved, then the flags of what changed are
      /// worked out and a change event is sent. isNewIssue is cleared before the base hook so that
      /// later saves of the same instance compare with the stored copy.
      /// </summary>
      public override Boolean OnAfterSave(BackendBase backend, DataContext context, bool keepEdit, bool saveWithoutChildren)
      {
         #region Changes monitoring

         Log.ForContext<Issue>().Verbose("SupportIssue.OnAfterSave Start");
         // The creation record takes the ticket's own Created time rather than the time of saving,
         // and the creator and source of the ticket.
         if (isNewIssue)
            AddHistoryItem(context, new SimpleIssueHistoryItem(IssueId, CreatorUserName, Source, new IssueCreated()) { Created = Created });

         #endregion

         #region Aggregates saving

         Log.ForContext<Issue>().Verbose("SupportIssue.OnAfterSave Get History");
         // For a new ticket this loads the history, and the creation record just added is already
         // in it.
         var active = GetHistory(context);

         string lastMessageText = null;

         // Save History items
         if (active != null) // newIssue не имеет истории
         {
            Log.ForContext<Issue>().Verbose("SupportIssue.OnAfterSave Save History");
            // Body of the newest message still without an id; it is read before SaveAggregated so
            // the messages added in this edit can still be picked out by HistoryItemId 0.
            lastMessageText = active.OfType<Message>().OrderByDescending(x => x.Created).FirstOrDefault(x => x.HistoryItemId == 0)?.Body;
            // Records added before the ticket had its generated key carry IssueId 0; they are
            // given the key here so they are saved under the right ticket.
            foreach (IssueHistoryItem hi in active.Where(x => x.IssueId == 0))
               hi.IssueId = IssueId;

            // Each distinct concrete record type in the history is passed together with the full
            // list, so records of every kind are saved in one call.
            SaveAggregated(active.Select(x => x.GetType()).Distinct().ToArray(), active, context, keepEdit);
            Log.ForContext<Issue>().Verbose("SupportIssue.OnAfterSave History saved");
         }
         #endregion

         #region Backend save


         // Always true; it gates the event condition and the base hook below.
         bool result = true;

         #endregion

         #region Changes events


         Log.ForContext<Issue>().Verbose("SupportIssue.OnAfterSave Diffs");
         SupportIssueChangesEnum changes = SupportIssueChangesEnum.None;

         if (isNewIssue)
         {
            changes |= SupportIssueChangesEnum.NewIssue;
         }
         else
         {
            Log.ForContext<Issue>().Verbose("SupportIssue.OnAfterSave  GetDifferences");
            // Needs the stored copy loaded in the before-save hook of the same save, and reads the
            // values after this save, so it reflects exactly what this save changed.
            changes = GetDifferences(this, _prevVersion);
            if (lastMessageText != null)
            {
               changes |= SupportIssueChangesEnum.NewMessages;
            }
         }
         // Because && binds tighter than ||, the event is sent whenever changes is not None; the
         // first group only matches when changes equals NewIssue, which is itself not None.
         // Example: an existing ticket whose only change is a new message gives NewMessages and is
         // sent.
         if (result && _prevVersion == null && changes == SupportIssueChangesEnum.NewIssue || changes != SupportIssueChangesEnum.None)
         {
            Log.ForContext<Issue>().Verbose("SupportIssue.OnAfterSave Send Change Event");
            // The previous status and responsible user come from the stored copy and are null for
            // a new ticket; the sync path sends with CancellationToken.None.
            SupportIssueChangeEvent.Send(changes, IssueId, Status?.ToString(), _prevVersion?.Status.ToString(), LockUserName, ResponsibleUserName, _prevVersion?.ResponsibleUserName, lastMessageText, IssueCategoryId, GdsBookingId, CancellationToken.None);
         }

         #endregion

         Log.ForContext<Issue>().Verbose("SupportIssue.OnAfterSave End");
         // Reset before the base hook, so a second save of this instance compares against the
         // stored copy.
         isNewIssue = false;
         // The base hook only runs when result is true, which it always is here, and its outcome
         // becomes the return value.
         var r2 = result && base.OnAfterSave(backend, context, keepEdit, saveWithoutChildren);
         return r2;
      }

      /// <summary>
      /// Async form of OnAfterSave with the same steps; history loading and saving are awaited and
      /// the caller's token is passed on, including to the change event.
      /// </summary>
      public override async ValueTask<Boolean> OnAfterSaveAsync(BackendBase backend, DataContext context, bool keepEdit, bool saveWithoutChildren, CancellationToken ct)
      {
         #region Changes monitoring

         Log.ForContext<Issue>().Verbose("SupportIssue.OnAfterSave Start");
         if (isNewIssue)
            await AddHistoryItemAsync(context, new SimpleIssueHistoryItem(IssueId, CreatorUserName, Source, new IssueCreated()) { Created = Created }, ct).ConfigureAwait(false);

         #endregion

         #region Aggregates saving

         Log.ForContext<Issue>().Verbose("SupportIssue.OnAfterSave Get History");
         var active = await GetHistoryAsync(context, null, ct).ConfigureAwait(false);

         string lastMessageText = null;

         // Save History items
         if (active != null) // newIssue не имеет истории
         {
            Log.ForContext<Issue>().Verbose("SupportIssue.OnAfterSave Save History");
            lastMessageText = active.OfType<Message>().OrderByDescending(x => x.Created).FirstOrDefault(x => x.HistoryItemId == 0)?.Body;
            foreach (IssueHistoryItem hi in active.Where(x => x.IssueId == 0))
               hi.IssueId = IssueId;

            await SaveAggregatedAsync(active.Select(x => x.GetType()).Distinct().ToArray(), active, context, keepEdit, ct).ConfigureAwait(false);
            Log.ForContext<Issue>().Verbose("SupportIssue.OnAfterSave History saved");
         }
         #endregion

         #region Backend save


         bool result = true;

         #endregion

         #region Changes events


         Log.ForContext<Issue>().Verbose("SupportIssue.OnAfterSave Diffs");
         SupportIssueChangesEnum changes = SupportIssueChangesEnum.None;

         if (isNewIssue)
         {
            changes |= SupportIssueChangesEnum.NewIssue;
         }
         else
         {
            Log.ForContext<Issue>().Verbose("SupportIssue.OnAfterSave  GetDifferences");
            changes = GetDifferences(this, _prevVersion);
            if (lastMessageText != null)
            {
               changes |= SupportIssueChangesEnum.NewMessages;
            }
         }
         // Same evaluation as the sync form: the event goes out for any non-None set of changes.
         if (result && _prevVersion == null && changes == SupportIssueChangesEnum.NewIssue || changes != SupportIssueChangesEnum.None)
         {
            Log.ForContext<Issue>().Verbose("SupportIssue.OnAfterSave Send Change Event");
            SupportIssueChangeEvent.Send(changes, IssueId, Status?.ToString(), _prevVersion?.Status.ToString(), LockUserName, ResponsibleUserName, _prevVersion?.ResponsibleUserName, lastMessageText, IssueCategoryId, GdsBookingId, ct);
         }

         #endregion

         Log.ForContext<Issue>().Verbose("SupportIssue.OnAfterSave End");
         isNewIssue = false;
         var r2 = result && await base.OnAfterSaveAsync(backend, context, keepEdit, saveWithoutChildren, ct).ConfigureAwait(false);
         return r2;
      }

      /// <summary>
      /// Loads the history once and then returns the same list, so records added through
      /// AddHistoryItem stay visible until the after-save hook saves them. The username filter only
      /// has an effect on the first load; later calls return the cached list whatever name is
      /// passed. Load errors are logged and rethrown, and History stays null so the next call
      /// retries.
      /// </summary>
      public List<IssueHistoryItem> GetHistory(DataContext context, String username = null)
      {
         try
         {
            if (History == null)
            {
               History = IssueHistoryItem.GetHistoryForIssue(context, username, IssueId).ToList();
            }
         }
         catch (Exception err)
         {
            Log.ForContext<Issue>().Error(err, "GetHistory");
            throw;
         }

         return History;
      }

      /// <summary>
      /// Async form of GetHistory with the same caching and retry behaviour; the token is passed to
      /// the load.
      /// </summary>
      public async Task<List<IssueHistoryItem>> GetHistoryAsync(DataContext context, String? username, CancellationToken ct)
      {
         try
         {
            if (History == null)
            {
               History = (await IssueHistoryItem.GetHistoryForIssueAsync(context, username, IssueId, ct).ConfigureAwait(false)).ToList();
            }
         }
         catch (Exception err)
         {
            Log.ForContext<Issue>().Error(err, "GetHistoryAsync");
            throw;
         }

         return History;
      }

      /// <summary>
      /// Loads the category by its id on first use and caches it; later calls return the cached
      /// object even if IssueCategoryId has changed since.
      /// </summary>
      public IssueCategory GetIssueCategory(DataContext context)
      {
         if (IssueCategory == null)
            IssueCategory = ObjectFabric.GetObject<IssueCategory>(IssueCategoryId.ToString(), context);

         return IssueCategory;
      }

      /// <summary>
      /// Finds the client's account. Without a booking, the client name is matched against UserName
      /// in lowercase or uppercase, or against Email as given; with a booking, the booking's e-mail
      /// address is matched against UserName or Email. The first match is returned, or null if
      /// there is none.
      /// </summary>
      public ApplicationUser GetUser(DataContext context)
      {
         if (String.IsNullOrWhiteSpace(GdsBookingId))
         {
            // The three conditions are OR-combined into a single nested parameter; mixed-case
            // stored names match only through the Email condition.
            var user = ObjectFabric.SearchObjects<ApplicationUser>(new List<BackendParameter>() { new BackendParameter(null, new List<BackendParameter> { new BackendParameter("UserName", ClientUserName.ToLower(), BackendParameterCompareEnum.EQ), new BackendParameter("UserName", ClientUserName.ToUpper(), BackendParameterCompareEnum.EQ), new BackendParameter("Email", ClientUserName, BackendParameterCompareEnum.EQ) }, BackendParameterCompareEnum.CombineOR) }, context, false).FirstOrDefault();
            return user;
         } else
            return ObjectFabric.SearchObjects<ApplicationUser>(new List<BackendParameter>() { new BackendParameter(null, new List<BackendParameter> { new BackendParameter("UserName", ObjectFabric.GetObject<GdsBooking>(GdsBookingId, context).EmailAddress, BackendParameterCompareEnum.EQ), new BackendParameter("Email", ObjectFabric.GetObject<GdsBooking>(GdsBookingId, context).EmailAddress, BackendParameterCompareEnum.EQ) }, BackendParameterCompareEnum.CombineOR) }, context, false).FirstOrDefault();
      }

      /// <summary>
      /// Returns null at once for a blank responsible name; otherwise the name is matched against
      /// either UserName or Email and the first hit is returned.
      /// </summary>
      public ApplicationUser GetResponsibleUser(DataContext context)
      {
         if (String.IsNullOrWhiteSpace(ResponsibleUserName))
            return null;
         return ObjectFabric.SearchObjects<ApplicationUser>(new List<BackendParameter>() { new BackendParameter(null, new List<BackendParameter> { new BackendParameter("UserName", ResponsibleUserName, BackendParameterCompareEnum.EQ), new BackendParameter("Email", ResponsibleUserName, BackendParameterCompareEnum.EQ) }, BackendParameterCompareEnum.CombineOR) }, context, false).FirstOrDefault();
      }

      /// <summary>
      /// Same lookup as GetResponsibleUser, keyed on the user who holds the lock.
      /// </summary>
      public ApplicationUser GetLockUser(DataContext context)
      {
         if (String.IsNullOrWhiteSpace(LockUserName))
            return null;
         return ObjectFabric.SearchObjects<ApplicationUser>(new List<BackendParameter>() { new BackendParameter(null, new List<BackendParameter> { new BackendParameter("UserName", LockUserName, BackendParameterCompareEnum.EQ), new BackendParameter("Email", LockUserName, BackendParameterCompareEnum.EQ) }, BackendParameterCompareEnum.CombineOR) }, context, false).FirstOrDefault();
      }

      /// <summary>
      /// Resolves the client through GetUser and passes the result, possibly null, to the user
      /// status helper.
      /// </summary>
      public UserStatusInfo GetUserProductLevel(DataContext context)
      {

         var user = GetUser(context);

         return Midoffice.Helpers.UserStatusHelper.GetUserStatusInfo(context, user);
      }

      #endregion Methods

      #region DbProperties

      [DbBackendColumn("Id", IsKey = true, IsDbAutogenerate = true, Order = 0)]
      public long IssueId { get; set; }
      [DbBackendColumn("GdsBookingId", Order = 10, MaxLength = 255)]
      public String GdsBookingId { get; set; }
      [DbBackendColumn("BackofficeReference", Order = 11, MaxLength = 255)]
      public String BackofficeReference { get; set; }
      [DbBackendColumn("CreatorUserName", Order = 12, MaxLength = 255)]
      public String CreatorUserName { get; set; }
      [DbBackendColumn("ClientUserName", Order = 13, MaxLength = 255, IsCaseSensitive = false)]
      public String ClientUserName { get; set; }
      [DbBackendColumn("ClientFirstName", Order = 13, MaxLength = 100)]
      public String ClientFirstName { get; set; }
      [DbBackendColumn("ClientLastName", Order = 13, MaxLength = 100)]
      public String ClientLastName { get; set; }
      [DbBackendColumn("Created", IsNullable = false, Order = 16)]
      public DateTime Created { get; set; }
      [DbBackendColumn("Source", Order = 17, MaxLength = 20)]
      public String SourceString { get; set; }
      /// <summary>
      /// Stored as text in SourceString; reading an empty or unknown text makes Enum.Parse throw.
      /// </summary>
      public SourceEnum Source
      {
         get { return (SourceEnum)Enum.Parse(typeof(SourceEnum), SourceString); }
         set { SourceString = value.ToString(); }
      }
      [DbBackendColumn("IssueCategory", Order = 20)]
      public Int64 IssueCategoryId { get; set; }
      [DbBackendColumn("ShopId", IsNullable = true, Order = 30)]
      public Guid ShopId { get; set; }
      [DbBackendColumn("ResponsibleUserName", IsNullable = true, Order = 50)]
      public String ResponsibleUserName { get; set; }
      [DbBackendColumn("ResponsibleUntilDateTime", IsNullable = true, Order = 60)]
      public DateTime ResponsibleUntilDateTime { get; set; }
      [DbBackendColumn("ResponsibleUntilPeriod", Order = 61, ConvertTo = typeof(String), MaxLength = 15)]
      public AssignedUntil ResponsibleUntilPeriod { get; set; }

      [DbBackendColumn("Status", Order = 70, MaxLength = 50, Default = "Created", IsNullable = false)]
      private String StatusString { get; set; }
      /// <summary>
      /// Stored as text; a blank value or "0" reads back as CreatedByClient, so the getter never
      /// yields null. Setting null stores an empty string, which therefore also reads as
      /// CreatedByClient. Flag combinations are stored in the enum's string form, which Enum.Parse
      /// reads back.
      /// </summary>
      public IssueStatusEnum? Status
      {
         get { return String.IsNullOrWhiteSpace(StatusString) || StatusString == "0" ? IssueStatusEnum.CreatedByClient : (IssueStatusEnum)Enum.Parse(typeof(IssueStatusEnum), StatusString); }
         set { StatusString = value.ToString(); }
      }
      [DbBackendColumn("LockDateTime", IsNullable = true, Order = 80)]
      public DateTime? LockDateTime { get; set; }
      [DbBackendColumn("LockLastConfirmDateTime", IsNullable = true, Order = 85)]
      public DateTime? LockLastConfirmDateTime { get; set; }
      [DbBackendColumn("LockUserName", IsNullable = true, Order = 90)]
      public String LockUserName { get; set; }
      [DbBackendColumn("LastMessage", IsNullable = true, Order = 100)]
      public DateTime LastMessage { get; set; }
      [DbBackendColumn("UserPriority", IsNullable = true, Order = 110)]
      public byte? UserPriority { get; set; }
      [DbBackendColumn("SystemPriority", IsNullable = true, Order = 120)]
      public byte? SystemPriority { get; set; }
      /// <summary>
      /// Effective priority: the user value wins, then the system value, then 0. Example:
      /// UserPriority null and SystemPriority 3 gives 3; UserPriority 1 gives 1 whatever
      /// SystemPriority is. The setter ignores its value.
      /// </summary>
      public byte Priority
      {
         get { return UserPriority ?? SystemPriority ?? 0; }
         protected set { }
      }
      [DbBackendColumn("Updated", IsNullable = true, Order = 140)]
      public DateTime Updated { get; set; }
      [DbBackendColumn("DepartureDateTime", Order = 150, IsNullable = true)]
      public DateTime? DepartureDateTime { get; set; }

      #endregion DbProperties

      #region Support Methods

      /// <summary>
      /// Appends a message with an explicit source. A message from the client, matched by name
      /// ignoring case, removes the Closed and AnsweredBySystem flags so the ticket becomes active
      /// again; other senders leave the status alone.
      /// </summary>
      public Message AddMessage(DataContext context, String text, String userName, SourceEnum source)
      {
         var msg = new Message(IssueId, userName, source, text);
         if (userName.ToLower().Equals(ClientUserName.ToLower()))
         {
            Status &= ~IssueStatusEnum.Closed;
            Status &= ~IssueStatusEnum.AnsweredBySystem;
         }
         AddHistoryItem(context, msg);

         return msg;
      }
      
      /// <summary>
      /// Same as the overload above, but the source is taken from the context's SupportSource
      /// entry, with Web as the fallback.
      /// </summary>
      public IssueHistoryItem AddMessage(DataContext context, String text, String userName)
      {
         var msg = new Message(IssueId, userName, (SourceEnum?)context["SupportSource"] ?? SourceEnum.Web, text);
         // Message from client - drop status to active
         if (userName.ToLower().Equals(ClientUserName.ToLower()))
         {
            Status &= ~IssueStatusEnum.Closed;
            Status &= ~IssueStatusEnum.AnsweredBySystem;
         }
         return AddHistoryItem(context, msg);
      }

      /// <summary>
      /// Async form of the context-sourced AddMessage; only the history load is awaited.
      /// </summary>
      public async Task<IssueHistoryItem> AddMessageAsync(DataContext context, String text, String userName, CancellationToken ct)
      {
         var msg = new Message(IssueId, userName, (SourceEnum?)context["SupportSource"] ?? SourceEnum.Web, text);
         // Message from client - drop status to active
         if (userName.ToLower().Equals(ClientUserName.ToLower()))
         {
            Status &= ~IssueStatusEnum.Closed;
            Status &= ~IssueStatusEnum.AnsweredBySystem;
         }
         return await AddHistoryItemAsync(context, msg, ct).ConfigureAwait(false);
      }

      /// <summary>
      /// Appends a record to the in-memory history without saving it. A Created of MinValue or
      /// MaxValue is treated as unset and replaced with the current UTC time, and any message moves
      /// LastMessage to now. If the history was not loaded yet it is loaded first, so the new
      /// record joins the stored ones instead of replacing them.
      /// </summary>
      public IssueHistoryItem AddHistoryItem(DataContext context, IssueHistoryItem item)
      {
         var now = DateTime.UtcNow;

         if (item.Created == DateTime.MinValue || item.Created == DateTime.MaxValue)
            item.Created = now;

         if (item is Message)
         {
            LastMessage = now;
         }

         // Add item to collection
         if (History != null)
            History.Add(item);
         else
            GetHistory(context).Add(item);

         return item;
      }

      /// <summary>
      /// Async form of AddHistoryItem with the same date rules; it always goes through
      /// GetHistoryAsync, which returns the cached list when it is loaded.
      /// </summary>
      public async Task<IssueHistoryItem> AddHistoryItemAsync(DataContext context, IssueHistoryItem item, CancellationToken ct)
      {
         var now = DateTime.UtcNow;

         if (item.Created == DateTime.MaxValue || item.Created == DateTime.MinValue)
            item.Created = now;

         if (item is Message)
         {
            LastMessage = now;
         }

         var h = await GetHistoryAsync(context, null, ct).ConfigureAwait(false);
         h.Add(item);

         return item;
      }

      /// <summary>
      /// Closes the ticket instead of removing the row: Status becomes Closed alone, dropping any
      /// other flags, and the ticket is saved under the given user so the status change is recorded
      /// in the history.
      /// </summary>
      public void DeleteIssue(DataContext context, String userName)
      {
         Status = IssueStatusEnum.Closed;
         Updated = DateTime.Now;
         Save(context, false, userName);
      }

      public async Task DeleteIssueAsync(DataContext context, String userName, CancellationToken ct)
      {
         Status = IssueStatusEnum.Closed;
         Updated = DateTime.Now;
         await SaveAsync(context, false, userName, ct).ConfigureAwait(false);
      }

      /// <summary>
      /// Marks every message in the history as read by the given name at the current UTC time and
      /// saves each message on its own through the caller's context, whether it was read before or
      /// not.
      /// </summary>
      public void Readed(DataContext context, string readerName)
      {
         GetHistory(context).OfType<Message>().ForEach(hi =>
         {
            hi.Readed = DateTime.UtcNow;
            hi.ReadedBy = readerName;
            hi.Save(context, false);
         });
      }

      /// <summary>
      /// Async form of Readed; each message is saved through a fresh DataContext of its own, which
      /// is disposed after its save even if that save throws.
      /// </summary>
      public async Task ReadedAsync(DataContext context, string readerName, CancellationToken ct)
      {
         foreach (var hi in (await GetHistoryAsync(context, null, ct).ConfigureAwait(false)).OfType<Message>())
         {
            DataContext inContext = new DataContext();
            try
            {
               hi.Readed = DateTime.UtcNow;
               hi.ReadedBy = readerName;
               await hi.SaveAsync(inContext, false, ct).ConfigureAwait(false);
            }
            finally
            {
               if ( inContext != null)
                  await inContext.DisposeAsync();
            }
         }
      }

      /// <summary>
      /// True when any message from BackOffice or Web has no reader recorded; messages from other
      /// sources never count.
      /// </summary>
      public Boolean IsHaveUnreadedMessages(DataContext context)
      {
         return GetHistory(context).OfType<Message>().Any(x => String.IsNullOrWhiteSpace(x.ReadedBy) && new[] { SourceEnum.BackOffice, SourceEnum.Web }.Contains(x.Source));
      }

      public async Task<bool> IsHaveUnreadedMessagesAsync(DataContext context, CancellationToken ct)
      {
         return (await GetHistoryAsync(context, null, ct).ConfigureAwait(false)).OfType<Message>().Any(x => String.IsNullOrWhiteSpace(x.ReadedBy) && new[] { SourceEnum.BackOffice, SourceEnum.Web }.Contains(x.Source));
      }

      /// <summary>
      /// Same filter as IsHaveUnreadedMessages, returned as a list.
      /// </summary>
      public List<Message> GetUnreadedMessages(DataContext context)
      {
         return GetHistory(context).OfType<Message>().Where(x => String.IsNullOrWhiteSpace(x.ReadedBy) && new[] { SourceEnum.BackOffice, SourceEnum.Web }.Contains(x.Source)).ToList();
      }

      /// <summary>
      /// Sets the acting user that the save hooks put on history records, then hands over to the
      /// base save.
      /// </summary>
      public Boolean Save(DataContext context, bool keepEdit, String userName)
      {
         _currentUserName = userName;
         return base.Save(context, keepEdit);
      }

      public async Task<Boolean> SaveAsync(DataContext context, bool keepEdit, String userName, CancellationToken ct)
      {
         _currentUserName = userName;
         return await base.SaveAsync(context, keepEdit, ct).ConfigureAwait(false);
      }

      #endregion Support Methods

      #region Static Methods

      /// <summary>
      /// Pages through tickets. The total is counted from the filters alone, before the top, order
      /// and offset parameters are added, so it covers all pages. Pages are 1-based: page 3 with
      /// pageSize 20 gives an offset of 40 and at most 20 rows. A context is created only when none
      /// is passed, and only that one is disposed.
      /// </summary>
      public static List<Issue> GetIssues(DataContext context, IList<Tuple<String, String>> searchCriteria, String orderField, Boolean isDescending, Int32 page, Int32 pageSize, out Int32 totalItems)
      {
         var result = new List<Issue>();
         var contextCreated = false;

         if (context == null)
         {
            context = new DataContext();
            contextCreated = true;
         }

         try
         {
            var searchParams = CreateSearchParams(searchCriteria);
            totalItems = ObjectFabric.SearchIds(typeof(Issue), searchParams, context, false).Count();
            searchParams.Add(new BackendParameter(null, pageSize, BackendParameterCompareEnum.Top));
            // An empty order field falls back to Created.
            if (orderField == "") orderField = "Created";
            searchParams.Add(new BackendParameter(orderField, isDescending ? "DESC" : "ASC", BackendParameterCompareEnum.Order));
            searchParams.Add(new BackendParameter(null, (page - 1) * pageSize, BackendParameterCompareEnum.Offset));
            result = ObjectFabric.SearchObjects(typeof(Issue), searchParams, context, false).OfType<Issue>().ToList();
         }
         catch (Exception err)
         {
            Log.ForContext<Issue>().Error(err, "GetIssues");
            throw;
         }
         finally
         {
            if (contextCreated)
               context.Dispose();
         }

         return result;
      }

      /// <summary>
      /// Turns name/value pairs into backend filters. Pairs whose value trims to empty are skipped.
      /// Keys are matched ignoring case: the four date keys become range bounds on Created or
      /// LastMessage, converted from back-office time to UTC. Any other key is used as the column
      /// name with a contains match, so ("ClientUserName", "abc") becomes a Like on "%abc%".
      /// </summary>
      private static List<BackendParameter> CreateSearchParams(IList<Tuple<String, String>> searchCriteria)
      {
         List<BackendParameter> searchParams = new List<BackendParameter>();
         try
         {
            if (searchCriteria != null)
            {
               foreach (var searchItem in searchCriteria)
               {
                  if (searchItem.Item2.SafeTrim().IsEmpty())
                     continue;

                  switch (searchItem.Item1.ToLower())
                  {
                     case "startcreateddate":
                        searchParams.Add(new BackendParameter("Created", searchItem.Item2.Parse<DateTime>().BackOfficeTimeToUtc(), BackendParameterCompareEnum.BiggerOrEqual));
                        break;
                     case "endcreateddate":
                        searchParams.Add(new BackendParameter("Created", searchItem.Item2.Parse<DateTime>().BackOfficeTimeToUtc(), BackendParameterCompareEnum.LessOrEqual));
                        break;
                     case "startlastmessagedate":
                        searchParams.Add(new BackendParameter("LastMessage", searchItem.Item2.Parse<DateTime>().BackOfficeTimeToUtc(), BackendParameterCompareEnum.BiggerOrEqual));
                        break;
                     case "endladmessagedate":
                        searchParams.Add(new BackendParameter("LastMessage", searchItem.Item2.Parse<DateTime>().BackOfficeTimeToUtc(), BackendParameterCompareEnum.LessOrEqual));
                        break;
                     default:
                        searchParams.Add(new BackendParameter(searchItem.Item1, "%" + searchItem.Item2 + "%", BackendParameterCompareEnum.Like));
                        break;
                  }
               }
            }
         }
         catch (Exception err)
         {
            Log.ForContext<Issue>().Error(err, "CreateSearchParams");
            throw;
         }

         return searchParams;
      }


      #endregion Static Methods

      #region Creators

      /// <summary>
      /// Builds an unsaved ticket. With a booking id it copies the back-office reference when the
      /// booking has a non-empty one, and takes the client's names from the passenger marked as
      /// book owner or, failing that, the first adult. The departure time is taken from the
      /// booking's first flight segment. Nothing is saved here.
      /// </summary>
      public static Issue Create(String creatorUserName, String clientUserName, SourceEnum source, long issueCategory, String bookingId, DataContext context)
      {
         var issue = new Issue(creatorUserName, clientUserName, source, issueCategory, bookingId, null);
         if (!string.IsNullOrWhiteSpace(bookingId))
         {
            var booking = ObjectFabric.GetObject<GdsBooking>(bookingId, context);
            // A missing booking or an empty back-office id leaves the reference null.
            issue.BackofficeReference = booking?.BackofficeId.IsEmpty == false ? booking?.BackofficeId.Id : null;
            if (booking != null)
            {
               var pax = booking.GetPassengers(context).FirstOrDefault(x => x.BookOwner != null && x.BookOwner.Value);
               if (pax == null)
               {
                  pax = booking.GetPassengers(context).FirstOrDefault(x => x.IsAdult);
               }
               if (pax != null)
               {
                  issue.ClientFirstName = pax.FirstName;
                  issue.ClientLastName = pax.LastName;
               }
            }
         }
         // The booking is looked up again inside GetDepartureDateTime; a missing booking gives a
         // null departure time.
         if (!string.IsNullOrWhiteSpace(bookingId))
            issue.DepartureDateTime = GetDepartureDateTime(bookingId, context);

         return issue;
      }

      /// <summary>
      /// Async form of Create; the booking and passenger loads are awaited, but the departure time
      /// uses the synchronous lookup.
      /// </summary>
      public static async Task<Issue> CreateAsync(String creatorUserName, String clientUserName, SourceEnum source, long issueCategory, String bookingId, DataContext context)
      {
         var issue = new Issue(creatorUserName, clientUserName, source, issueCategory, bookingId, null);
         if (!string.IsNullOrWhiteSpace(bookingId))
         {
            var book = await ObjectFabric.GetObjectAsync<GdsBooking>(bookingId, context).ConfigureAwait(false);
            issue.BackofficeReference = book?.BackofficeId.IsEmpty == false ? book?.BackofficeId.Id : null;
            if (book != null)
            {
               var pax = (await book.GetPassengersAsync(context).ConfigureAwait(false)).FirstOrDefault(x => x.BookOwner != null && x.BookOwner.Value);
               if (pax == null)
               {
                  pax = (await book.GetPassengersAsync(context).ConfigureAwait(false)).FirstOrDefault(x => x.IsAdult);
               }
               if (pax != null)
               {
                  issue.ClientFirstName = pax.FirstName;
                  issue.ClientLastName = pax.LastName;
               }
            }
         }
         if (!string.IsNullOrWhiteSpace(bookingId))
            issue.DepartureDateTime = GetDepartureDateTime(bookingId, context);

         return issue;
      }

      /// <summary>
      /// Returns the UTC departure of the first flight segment in the booking's segment array, or
      /// null when the booking is missing or has no flight segments.
      /// </summary>
      private static DateTime? GetDepartureDateTime(string bookingId, DataContext context)
      {
         var b = ObjectFabric.GetObject<GdsBooking>(bookingId, context);
         if (b == null)
            return null;
         var flightSegments = b.GetAllFlightSegments(context);
         return flightSegments.Length == 0 ? (DateTime?)null : flightSegments[0].GetDepartureDateTimeUtc(context);
      }

      #endregion Creators

      #region Events Helpers

      /// <summary>
      /// Returns one flag per differing field among responsible user, status, category, lock user
      /// and booking; messages are not compared here. Example: a changed status and lock user give
      /// NewStatus plus NewLockUser. Both arguments must be non-null, since each field is read from
      /// both.
      /// </summary>
      public static SupportIssueChangesEnum GetDifferences(Issue issue1, Issue issue2)
      {
         SupportIssueChangesEnum result = SupportIssueChangesEnum.None;

         if (issue1.ResponsibleUserName != issue2.ResponsibleUserName)
         {
            result |= SupportIssueChangesEnum.NewResponsible;
         }
         if (issue1.Status != issue2.Status)
         {
            result |= SupportIssueChangesEnum.NewStatus;
         }
         if (issue1.IssueCategoryId != issue2.IssueCategoryId)
         {
            result |= SupportIssueChangesEnum.NewIssueCategory;
         }
         if (issue1.LockUserName != issue2.LockUserName)
         {
            result |= SupportIssueChangesEnum.NewLockUser;
         }
         if (issue1.GdsBookingId != issue2.GdsBookingId)
         {
            result |= SupportIssueChangesEnum.NewBooking;
         }
         return result;
      }

      #endregion
   }
}
