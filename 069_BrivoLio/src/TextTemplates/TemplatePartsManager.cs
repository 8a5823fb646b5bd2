#region Using directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio.Settings;
using BelbeRix.Similar;

#endregion


namespace BrivoLio.TextTemplates;

/// <summary>
/// Handles the culture-dependent templates for a single template object.
/// </summary>
/// <typeparam name="T">The text-template-part class.</typeparam>
public class TemplatePartsManager<T> : DictionaryBase
    where T : TemplatePartBase, ISimilarity
{
    /// <summary>
    /// Constructs an instance of the manager bound to the template received as parameter.
    /// </summary>
    /// <param name="parent">The template.</param>
    public TemplatePartsManager(TemplateBase<T> parent)
    {
        Parent = parent;
        // Fallback cultures come from settings, split on comma, semicolon or space and lowercased
        // to match stored keys.
        MainCultures = GlobalSettings.LanguageSelectionSequence
            .Split(',', ';', ' ').Select(x => x.ToLower()).ToArray();
        UseMainCultures = true;
    }

    #region ISimilarity

    /// <inheritdoc />
    public bool IsSimilar(object otherItem)
    {
        if (otherItem is TemplatePartsManager<T> tpm)
        {
            // Different part counts mean different content, so the per-key checks are skipped.
            if (Count != tpm.Count) return false;

            foreach (var key in Keys)
            {
                var theirs = tpm[key];
                if (theirs == null) return false;
                // Each culture's part must exist on the other side and be similar to this one.
                if (this[key]?.IsSimilar(theirs) != true) return false;
            }
        }

        // After the part checks, the attributed settings (main cultures and their use) must also
        // match.
        return otherItem is TemplatePartsManager<T> manager && SimilarAttribute.IsSimilar(this, manager);
    }

    #endregion // Similarity

    #region Members...

    /// <summary>
    /// Gets the template to which the manager is bound.
    /// </summary>
    public TemplateBase<T> Parent { private set; get; }

    /// <summary>
    /// Gets or sets the main cultures that are tried when no template exists for the requested culture.
    /// </summary>
    [Similar]
    public string[] MainCultures { get; set; }

    /// <summary>
    /// Gets or sets whether the main cultures are tried when no template exists for the requested culture.
    /// </summary>
    [Similar]
    public bool UseMainCultures { get; set; }

    private string SafeKey(string key)
    {
        // Culture keys cannot be empty; the indexer, Add, Contains and Remove all throw
        // ArgumentException for them.
        if (string.IsNullOrEmpty(key))
        {
            throw new ArgumentException($@"key can not be null or empty ");
        }

        // Keys are normalized to at most five lowercase characters, e.g. "EN-GB-x" becomes
        // "en-gb".
        if (key.Length > 5)
            return key[..5].ToLowerInvariant();
        return key.ToLowerInvariant();
    }

    /// <summary>
    /// Gets or sets the inner template with the key.
    /// </summary>
    /// <param name="key">The culture.</param>
    /// <returns></returns>
    public T? this[string key]
    {
        get
        {
            var existing = Dictionary[SafeKey(key)] as T;
            // With fallback on, a missing culture returns the first main culture that has a part,
            // so the getter may return a part for another language.
            if (existing == null && UseMainCultures)
            {
                for (int i = 0; i < MainCultures.Length; i++)
                {
                    // Compared against the raw key, not the normalized one, so only an exact
                    // lowercase match is skipped.
                    if (key == MainCultures[i]) continue;
                    existing = Dictionary[MainCultures[i]] as T;
                    if (existing != null)
                        break;
                }
            }

            return existing;
        }

        set => Dictionary[SafeKey(key)] = value;
    }
    /// <summary>
    /// Gets the collection of the used culture keys.
    /// </summary>
    public ICollection<string> Keys { get => Dictionary.Keys.OfType<string>().ToList(); }

    /// <summary>
    /// Gets the collection of the inner templates in the manager.
    /// </summary>
    public ICollection<T> Values { get => Dictionary.Values.OfType<T>().ToList(); }

    /// <summary>
    /// Adds a new inner template to the manager.
    /// </summary>
    /// <param name="key">The culture.</param>
    /// <param name="item">The template.</param>
    public void Add(string key, T item)
    {
        if (item == null) return;
        // The part takes the given key as its culture unchanged, while the dictionary key is
        // normalized; Dictionary.Add throws on a duplicate key.
        item.Culture = key;
        item.ParentId = Parent.GuidId;
        item.SetAllowedVariableGroups(Parent.AllowedVariableGroups ?? Array.Empty<string>());
        Dictionary.Add(SafeKey(key), item);
    }

    /// <summary>
    /// Determines whether the manager contains the specified culture.
    /// </summary>
    /// <param name="key">The culture.</param>
    /// <returns>True if the manager contains an inner template with the specified culture.</returns>
    public new bool Contains(string key)
    {
        return Dictionary.Contains(SafeKey(key));
    }

    /// <summary>
    /// Removes an inner template with the specified culture from the manager.
    /// </summary>
    /// <param name="key"></param>
    public new void Remove(string key)
    {
        Dictionary.Remove(SafeKey(key));
    }

    /// <summary>
    /// Loads all inner templates from the back-end table.
    /// </summary>
    /// <param name="context">The working context.</param>
    /// <param name="editMode">Determines whether the object loaded must be set to edit mode.</param>
    /// <returns></returns>
    public bool Load(DataContext context, bool editMode)
    {
        // A reload replaces all parts rather than merging into them.
        Clear();

        List<BackendParameter> searchParameters = new()
        {
            new BackendParameter("Id", Parent.GuidId, BackendParameterCompareEnum.EQ)
        };

        var parts = ObjectFabric.SearchObjects(typeof(T), searchParameters, context, editMode).OfType<T>();

        foreach (var item in parts)
        {
            if (item == null) continue;
            item.ParentId = Parent.GuidId;
            item.SetAllowedVariableGroups(Parent.AllowedVariableGroups ?? Array.Empty<string>());

            // Two stored cultures with the same five-letter lowercase form would make
            // Dictionary.Add throw.
            Dictionary.Add(SafeKey(item.Culture), item);
        }

        return true;
    }

    public async Task<bool> LoadAsync(DataContext context, bool editMode, CancellationToken ct)
    {
        Clear();

        List<BackendParameter> searchParameters = new()
        {
            new("Id", Parent.GuidId, BackendParameterCompareEnum.EQ)
        };

        var parts = (await ObjectFabric.SearchObjectsAsync(typeof(T), searchParameters, context, editMode, ct)
            .ConfigureAwait(false)).OfType<T>();

        foreach (var item in parts)
        {
            if (item == null) continue;
            item.ParentId = Parent.GuidId;
            item.SetAllowedVariableGroups(Parent.AllowedVariableGroups ?? Array.Empty<string>());

            Dictionary.Add(SafeKey(item.Culture), item);
        }

        return true;
    }

    /// <summary>
    /// Saves all inner templates to the back-end table.
    /// </summary>
    /// <param name="backend">The backend implementator.</param>
    /// <param name="context">The working context.</param>
    /// <param name="keepEdit">Determines whether the object saved will be also set for edit.</param>
    /// <param name="author">The name of the user who creates the entity.</param>
    /// <returns>True if the function succeeded.</returns>
    public bool Save(BackendBase backend, DataContext context, bool keepEdit, string author)
    {
        List<BackendParameter> searchParameters = new()
        {
            new BackendParameter("Id", Parent.GuidId, BackendParameterCompareEnum.EQ)
        };

        var toDelete = new List<string>();
        var similars = new List<string>();
        CacheUseHint savedCacheUse = context.CacheUse;
        List<T> exists;
        try
        {
            // The stored parts are only read for comparison, so a fast read-only cache is used.
            context.CacheUse = CacheUseHint.UseFastReadOnly;
            exists = ObjectFabric.SearchObjects<T>(searchParameters, context, false, false);

            foreach (var existsItem in exists)
            {
                if (existsItem == null) continue;
                existsItem.SetAllowedVariableGroups(Parent.AllowedVariableGroups ?? Array.Empty<string>());
                // A stored part with no matching id in memory was removed and is deleted below.
                var item = Values.FirstOrDefault(v => v?.Id == existsItem.Id);
                if (item == null)
                    toDelete.Add(existsItem.Id);
                else if (item.IsSimilar(existsItem))
                    similars.Add(item.Id);
            }
        }
        finally
        {
            context.CacheUse = savedCacheUse;
        }

        // Deletions happen before saves.
        foreach (var id in toDelete)
        {
            ObjectFabric.DeleteObject(typeof(T), id, context);
        }

        var result = true;

        // Saves every remaining part that changed or is new; result stays false if any single save
        // fails, but the loop continues.
        foreach (string key in Dictionary.Keys)
        {
            var item = Dictionary[key] as T;
            if (item == null) continue;

            if (similars.Any(s => s == item.Id))
            {
                continue;
            }

            // Key, parent and groups are reapplied before saving so the written row matches this
            // template.
            item.Culture = key;
            item.ParentId = Parent.GuidId;
            item.SetAllowedVariableGroups(Parent.AllowedVariableGroups ?? Array.Empty<string>());
            item.Author = author;

            result &= item.Save(context, keepEdit);
        }

        return result;
    }

    public async Task<bool> SaveAsync(BackendBase backend, DataContext context, bool keepEdit, string author, CancellationToken  ct)
    {
        List<BackendParameter> searchParameters = new()
        {
            new BackendParameter("Id", Parent.GuidId, BackendParameterCompareEnum.EQ)
        };

        var toDelete = new List<string>();
        var similars = new List<string>();
        CacheUseHint savedCacheUse = context.CacheUse;
        try
        {
            context.CacheUse = CacheUseHint.UseFastReadOnly;
            var exists = await ObjectFabric.SearchObjectsAsync<T>(searchParameters, context, false, ct).ConfigureAwait(false);

            foreach (var existsItem in exists)
            {
                if (existsItem == null) continue;
                existsItem.SetAllowedVariableGroups(Parent.AllowedVariableGroups ?? Array.Empty<string>());
                var item = Values.FirstOrDefault(v => v?.Id == existsItem.Id);
                if (item == null)
                    toDelete.Add(existsItem.Id);
                else if (item.IsSimilar(existsItem))
                    similars.Add(item.Id);
            }
        }
        finally
        {
            context.CacheUse = savedCacheUse;
        }

        foreach (var id in toDelete)
        {
            await ObjectFabric.DeleteObjectAsync(typeof(T), id, context, ct).ConfigureAwait(false);
        }

        var result = true;

        foreach (string key in Dictionary.Keys)
        {
            var item = Dictionary[key] as T;
            if (item == null) continue;

            if (similars.Any(s => s == item.Id))
            {
                continue;
            }

            item.Culture = key;
            item.ParentId = Parent.GuidId;
            item.SetAllowedVariableGroups(Parent.AllowedVariableGroups ?? Array.Empty<string>());
            item.Author = author;

            result &= await item.SaveAsync(context, keepEdit, ct).ConfigureAwait(false);
        }

        return result;
    }

    #endregion // Members.
}
