#region Using directives

using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio.Services.Templates.Data;
using BrivoLio.Settings;
using BelbeRix;
using Newtonsoft.Json;
using BelbeRix.Similar;

#endregion


namespace BrivoLio.TextTemplates;

/// <summary>
/// The base class for Text Templates having full localization control.
/// </summary>
/// <typeparam name="T">The type of the TemplatePart for localizations. The TemplatePart class must implement ISimilarity interface.</typeparam>
public abstract class TemplateBase<T> : PersistentObject where T : TemplatePartBase, ISimilarity
{
    #region Privates...

    private string[] _allowedVariableGroups;

    #endregion // Privates.

    #region Constructor...

    /// <summary>
    /// Constructs a Template object.
    /// </summary>
    /// <param name="editMode">Determines whether the new instance expects to be in edit mode.</param>
    protected TemplateBase(bool editMode)
        : base(editMode)
    {
        // A fresh key is generated per instance; loading replaces it through the Id setter, and
        // Clone replaces it again so a copy never shares its parent's key.
        GuidId = Guid.NewGuid();
        AllowedVariableGroups = TemplateVariableGroups.Basic;
        // Created after AllowedVariableGroups is set, so the setter above sees a null manager and
        // returns early; parts added later get the groups in TemplatePartsManager.Add.
        Templates = new TemplatePartsManager<T>(this);
    }

    #endregion // Constructor.

    #region ISimilarity

    /// <inheritdoc />
    public bool IsSimilar(object otherItem)
    {
        // Both the attributed properties and every culture part must match; a template with the
        // same name but one edited part is not similar.
        return otherItem is TemplateBase<T> oi && SimilarAttribute.IsSimilar(this, oi) && Templates.IsSimilar(oi.Templates);
    }

    #endregion // ISimilarity.

    #region Overrided Properties...

    /// <summary>
    /// The primary key of the record in the back-end table - GUID as string.
    /// </summary>
    public override string Id
    {
        // Id is the string form of GuidId; the setter parses it back, so a value that is not a
        // GUID throws FormatException.
        get => GuidId.ToString();
        [param: AllowNull] protected set => GuidId = Guid.Parse(value);
    }

    #endregion // Overrided Properties.

    #region Members...

    /// <summary>
    /// Saves the template object and it's parts.
    /// </summary>
    /// <param name="context">The working context.</param>
    /// <param name="keepEdit">Determines whether the object saved will be also set for edit.</param>
    /// <param name="author">The user who creates the entity.</param>
    /// <returns>True if the function succeeded.</returns>
    public bool Save(DataContext context, bool keepEdit, string? author)
    {
        // Assume a change until the stored copy proves otherwise, so a missing record or a failed
        // comparison always leads to a save.
        bool isDifferent = true;
        CacheUseHint savedCacheUse = context.CacheUse;
        TemplateBase<T>? exists;
        try
        {
            // The comparison must see the stored row, not a cached or context-held copy of this
            // same object, or every save would look unchanged.
            context.CacheUse = CacheUseHint.IgnoreCacheRead | CacheUseHint.DataContextCacheDisabled;
            exists = ObjectFabric.GetObject(FullId, context, false, false, false) as TemplateBase<T>;

            // Parts without a database record force a save even when the content matches, so newly
            // added parts are never skipped.
            if (exists != null && IsSimilar(exists) && Templates.Values.All(t => t != null && t.HasDbRecord) && exists.Templates.IsSimilar(Templates))
            {
                isDifferent = false;
            }
        }
        finally
        {
            // Restored in finally so an exception during the lookup does not leave the context
            // with caching disabled.
            context.CacheUse = savedCacheUse;
        }

        if (isDifferent)
        {
            // Author is only overwritten when a save really happens, so an unchanged template
            // keeps its previous author.
            Author = author;
            return base.Save(context, keepEdit);
        }

        // Nothing changed, which counts as success without touching the database.
        return true;
    }

    /// <summary>
    /// Executes additional actions after the template object is loaded from the back-end table.
    /// </summary>
    /// <param name="context">The working context.</param>
    /// <returns>True if the function succeeded.</returns>
    public override bool OnAfterLoad(DataContext context)
    {
        // Parts are loaded first; if that fails the base hook is not run because of short-circuit
        // evaluation.
        return Templates.Load(context, EditMode) && base.OnAfterLoad(context);
    }

    /// <summary>
    /// Executes additional actions after the template object is loaded from the back-end table.
    /// </summary>
    /// <param name="context">The working context.</param>
    /// <param name="ct"></param>
    /// <returns>True if the function succeeded.</returns>
    public override async ValueTask<bool> OnAfterLoadAsync(DataContext context, CancellationToken ct)
    {
        var ok = await Templates.LoadAsync(context, EditMode, ct).ConfigureAwait(false);
        if (ok) ok = await base.OnAfterLoadAsync(context, ct).ConfigureAwait(false);

        return ok;
    }

    /// <summary>
    /// Executes additional actions after the template object is saved to the back-end table.
    /// </summary>
    /// <param name="backend">The backend implementator.</param>
    /// <param name="context">The working context.</param>
    /// <param name="keepEdit">Determines whether the object saved will be also set for edit.</param>
    /// <param name="saveWithoutChildren">True if the object is saved without save its part-collections.</param>
    /// <returns>True if the function succeeded.</returns>
    public override bool OnAfterSave(BackendBase backend, DataContext context, bool keepEdit, bool saveWithoutChildren)
    {
        // The parent row is written before this hook runs, so parts are saved with a parent key
        // that already exists.
        return Templates.Save(backend, context, keepEdit, Author) && base.OnAfterSave(backend, context, keepEdit, saveWithoutChildren);
    }

    /// <summary>
    /// Executes additional actions after the template object is saved to the back-end table.
    /// </summary>
    /// <param name="backend">The backend implementator.</param>
    /// <param name="context">The working context.</param>
    /// <param name="keepEdit">Determines whether the object saved will be also set for edit.</param>
    /// <param name="saveWithoutChildren">True if the object is saved without save its part-collections.</param>
    /// <param name="ct"></param>
    /// <returns>True if the function succeeded.</returns>
    public override async ValueTask<bool> OnAfterSaveAsync(BackendBase backend, DataContext context, bool keepEdit, bool saveWithoutChildren, CancellationToken ct)
    {
        var ok = await Templates.SaveAsync(backend, context, keepEdit, Author, ct).ConfigureAwait(false);
        if (ok) ok = await base.OnAfterSaveAsync(backend, context, keepEdit, saveWithoutChildren, ct).ConfigureAwait(false);

        return ok;
    }

    /// <summary>
    /// Executes additional actions before the template object is deleted from the back-end table.
    /// </summary>
    /// <param name="backend">The backend implementator.</param>
    /// <param name="context">The working context.</param>
    /// <returns>True if the function succeeded.</returns>
    public override bool OnBeforeDelete(BackendBase backend, DataContext context)
    {
        // Emptying the collection and saving it makes the parts save delete every stored part, so
        // no part rows outlive the template.
        Templates.Clear();
        Templates.Save(backend, context, false, null!);
        return base.OnBeforeDelete(backend, context);
    }

    /// <summary>
    /// Executes additional actions before the template object is deleted from the back-end table.
    /// </summary>
    /// <param name="backend">The backend implementator.</param>
    /// <param name="context">The working context.</param>
    /// <param name="ct"></param>
    /// <returns>True if the function succeeded.</returns>
    public override async Task<bool> OnBeforeDeleteAsync(BackendBase backend, DataContext context, CancellationToken ct)
    {
        Templates.Clear();
        await Templates.SaveAsync(backend, context, false, null!, ct).ConfigureAwait(false);
        return await base.OnBeforeDeleteAsync(backend, context, ct).ConfigureAwait(false);
    }

    /// <summary>
    /// Gets a collection of backend-parameters to select the template object from the back-end table.
    /// </summary>
    /// <param name="tableName">The name of the backend storage table.</param>
    /// <returns>A collection of backend-parameters to select the template object.</returns>
    public override List<BackendParameter> GetSelectParameters(string tableName)
    {
        return new List<BackendParameter> { new("Id", GuidId, BackendParameterCompareEnum.EQ) };
    }

    /// <summary>
    /// Unique Id as Guid according to staff naming standards. Same is 'Id' in string format.
    /// </summary>
    [Similar]
    [DataMember]
    [DbBackendColumn("Id", Order = 1, IsKey = true)]
    public Guid GuidId { get; protected set; }

    /// <summary>
    /// The name of the Text Template.
    /// </summary>
    [Similar]
    [DataMember]
    [DbBackendColumn("Name", Order = 2, MaxLength = 250)]
    public string? Name { get; set; }

    /// <summary>
    /// The name of the user or other-system who creates the object.
    /// </summary>
    [Similar]
    [DataMember]
    [DbBackendColumn("Author", Order = 3, MaxLength = 250)]
    public string? Author { get; set; }

    /// <summary>
    /// The collection of the assigned templates.
    /// </summary>
    [DataMember]
    public TemplatePartsManager<T> Templates { get; private set; } = null!;

    /// <summary>
    /// The real storage variable for the comma separated allowed-variable-groups of the template.
    /// </summary>
    [Similar]
    [DbBackendColumn("AllowedVariableGroups", Order = 5, MaxLength = 250)]
    protected string? AllowedVariableGroupsString
    {
        // An empty or null array is stored as null rather than an empty string; e.g. ["a","b"]
        // becomes "a,b".
        get => AllowedVariableGroups is not { Length: > 0 } ? null : string.Join(",", AllowedVariableGroups);
        set
        {
            // Empty entries are dropped, so ",a,,b" reads back as ["a","b"]; blank text becomes an
            // empty array, not null.
            if (string.IsNullOrWhiteSpace(value))
                AllowedVariableGroups = [];
            else
                AllowedVariableGroups = value.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
        }
    }

    /// <summary>
    /// Defines the allowed variable groups that can be used in the text template.
    /// </summary>
    [DataMember]
    public string[] AllowedVariableGroups
    {
        // Never returns null, even before any value is assigned.
        get => _allowedVariableGroups ?? [];
        set
        {
            _allowedVariableGroups = value;

            // Assigning null stores null but leaves the parts' groups unchanged.
            if (_allowedVariableGroups == null ||
                Templates == null ||
                Templates.Values.Count == 0)
            {
                return;
            }

            foreach (var part in Templates.Values)
            {
                part?.SetAllowedVariableGroups(_allowedVariableGroups);
            }
        }
    }

    /// <summary>
    /// Gets the text-template part for the requested culture.
    /// </summary>
    /// <param name="culture">The culture asked; if nor exists another part for the language, or if null, the first specified part will be returned.</param>
    /// <returns>Part of the template.</returns>
    public T? SelectPart(ref string? culture)
    {
        // Keys in the manager are lowercase, so the requested culture is lowered to match; the ref
        // value reports the culture actually chosen.
        culture = culture?.ToLower();

        // With a single part it is always returned, whatever culture was asked for.
        if (Templates.Count == 1)
        {
            culture = Templates.Keys.First();
            return Templates.Values.First();
        }

        if (culture != null)
        {
            if (Templates.Keys.Contains(culture))
            {
                return Templates[culture];
            }

            // Falls back to any part with the same two-letter language, e.g. "de-at" matches a
            // stored "de-de".
            var tempCulture = culture;
            var tempKey = tempCulture.Length < 2 ? null : Templates.Keys.FirstOrDefault(x => x.Length >= 2 && x[..2] == tempCulture[..2]);
            if (!string.IsNullOrWhiteSpace(tempKey))
            {
                culture = tempKey;
                return Templates[culture];
            }
        }

        // Cut to five characters to match the key length the manager stores, e.g. "en-gb-x"
        // becomes "en-gb".
        if (string.IsNullOrWhiteSpace(culture) || culture.Length < 2)
            culture = "en-gb";
        else if (culture.Length > 5)
            culture = culture[..5];
        T? result;

        // The indexer itself may already substitute a main culture, so this can return a part for
        // another language.
        result = Templates[culture];
        if (result == null)
        {
            culture = GlobalSettings.BackofficeCultureId;
            result = Templates[culture];
        }

        if (result == null)
        {
            culture = "en-gb";
            result = Templates[culture];
        }

        if (result == null)
        {
            // Last resort: the first stored part; with no parts the result is null and culture may
            // be null.
            culture = Templates.Keys.FirstOrDefault();
            if (!string.IsNullOrWhiteSpace(culture))
                result = Templates[culture];
        }

        if (result != null)
        {
            // Reports the part's own culture, which can differ from the key tried after indexer
            // fallbacks.
            culture = result.Culture;
        }

        return result;
    }
    /// <summary>
    /// Checks the data of the Template.
    /// </summary>
    /// <param name="context">The working context.</param>
    /// <returns>True if the function is successfully executed.</returns>
    public bool Check(DataContext context)
    {
        // A fresh error container per check, so results from an earlier check are not carried
        // over.
        Error = new(Id, Name ?? "");
        OnCheck(context);

        // Error is null after a check with nothing to report; callers must test for null.
        if (!Error.HasErrors && !Error.HasWarnings)
            Error = null;

        return Error == null;
    }

    /// <summary>
    /// Event-method that occurs while checking the template object.
    /// </summary>
    /// <param name="context">The working context.</param>
    protected virtual void OnCheck(DataContext context)
    {
        // A template without any part is an error, not just a warning.
        if (Templates == null || Templates.Count == 0)
            Error!.AddError("Text templates do not exist");
        else
        {
            foreach (var culture in Templates.Keys)
            {
                var template = Templates[culture];
                if (template == null)
                {
                    Error!.AddError("Text template does not exist.");
                    continue;
                }

                if (template.IsEmpty)
                {
                    // Errors for an unfilled part are nested under the template error, keyed by
                    // the part's id and culture.
                    var cError = new CheckError(template.Id!, culture);
                    cError.AddError("Text template does not filled.");
                    Error!.AddInnerError(cError);
                }
            }
        }
    }

    /// <summary>
    /// The errors and warnings that occurs after checking.
    /// </summary>
    public CheckError Error { get; private set; } = null!;

    /// <summary>
    /// Clones the specified object.
    /// </summary>
    /// <typeparam name="TT">Type of the template object.</typeparam>
    /// <returns>The cloned object.</returns>
    public TT? Clone<TT>() where TT : TemplateBase<T>
    {
        // Cloning goes through a JSON round trip, so only serialized members are copied.
        var clonedObject = FromJson<TT>(ToJson(this as TT));
        if (clonedObject != null)
            clonedObject.GuidId = Guid.NewGuid();

        return clonedObject;
    }

    /// <summary>
    /// Encodes the epecified object to JSON.
    /// </summary>
    /// <param name="template">The object to encode.</param>
    /// <typeparam name="TT">Type of the template object.</typeparam>
    /// <returns>The encoded JSON representation of the object.</returns>
    [return: NotNullIfNotNull(nameof(template))]
    public static string? ToJson<TT>(TT? template) where TT : TemplateBase<T>
    {
        return template.ObjectToJson();
    }

    /// <summary>
    /// Decodes the specified JSON text to a Template object.
    /// </summary>
    /// <param name="json">The JSON representation of the object.</param>
    /// <typeparam name="TT">Type of the template object.</typeparam>
    /// <returns>The decoded object.</returns>
    public static TT? FromJson<TT>(string? json) where TT : TemplateBase<T>
    {
        return json?.Deserialize<TT>();
    }

    /// <summary>
    /// Gets the template object from the back-end table by it's GUID-ID.
    /// </summary>
    /// <param name="context">The working context.</param>
    /// <param name="guidId">The GUID of the template.</param>
    /// <param name="editMode">Determines whether the new instance expects to be in edit mode.</param>
    /// <typeparam name="TT">Type of the template object.</typeparam>
    /// <returns>The template object found in the back-end table.</returns>
    public static TT? Get<TT>(DataContext context, Guid guidId, bool editMode) where TT : TemplateBase<T>
    {
        return ObjectFabric.GetObject(typeof(TT), guidId.ToString(), context, editMode, false, false) as TT;
    }

    /// <summary>
    /// Gets a list of all text-templates currently stored in the back-end table.
    /// </summary>
    /// <param name="context">The working context.</param>
    /// <typeparam name="TT">Type of the template object.</typeparam>
    /// <returns>List of all text-templates currently stored in the back-end table.</returns>
    public static List<TT> GetAllTemplates<TT>(DataContext context) where TT : TemplateBase<T>
    {
        return ObjectFabric.SearchObjects(typeof(TT), new List<BackendParameter>(), context, false).OfType<TT>().ToList();
    }

    /// <summary>
    /// Loads the templates from the parameter specific groups.
    /// </summary>
    /// <typeparam name="TT">Type of the template object.</typeparam>
    /// <param name="context">The working context.</param>
    /// <param name="allowedVariableGroups">The requested variable groups.</param>
    /// <returns>List of the requested templates.</returns>
    public static List<TT> GetTemplates<TT>(DataContext context, string[] allowedVariableGroups) where TT : TemplateBase<T>
    {
        // Group lists are compared in normalized form, so only templates whose normalized groups
        // equal the requested ones are returned.
        string requestedGroup = TemplateGroups.GetNormalizedGroupsAsString(allowedVariableGroups);
        // All templates are loaded and filtered in memory.
        return GetAllTemplates<TT>(context)
            .Where(n => TemplateGroups.GetNormalizedGroupsAsString(n.AllowedVariableGroups) == requestedGroup)
            .ToList();
    }

    #endregion // Members.
}
