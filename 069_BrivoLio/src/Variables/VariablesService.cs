/*
 * Resolves template variables from two places: built-in variables gathered once through
 * ReflectionFinder and kept in a static list, and stored CustomVariable records queried through
 * ObjectFabric. Name lookups check the built-ins first, so a built-in shadows a stored variable
 * with the same name. The static discovery lists are filled once under a semaphore with a double
 * null check and then shared by every caller. Synchronous methods wrap the async ones through
 * AsyncHelpers.RunSync.
 */
using BrivoLio.TextTemplates;
using BelbeRix;

namespace BrivoLio.Variables;

public static class VariablesService
{
  private static SemaphoreSlim _variablesLock = new(1, 1);
  private static List<IVariable> _customBuildInVariables=null;
  public static async Task<IVariable> GetCustomVariableAsync(DataContext context, string name, CancellationToken ct)
  {
    var progVars = GetBuildInCustomVariables(context);
    
    // Built-ins are checked first with a case-insensitive match.
    if (progVars.Any(x => string.Equals(name, x.Name, StringComparison.InvariantCultureIgnoreCase))) return progVars.FirstOrDefault(x => string.Equals(name, x.Name, StringComparison.InvariantCultureIgnoreCase));

    var searchParameters = new List<BackendParameter> { new("name", name, BackendParameterCompareEnum.EQ) };
    searchParameters.Add(new BackendParameter("Deleted", false, BackendParameterCompareEnum.EQ));

    // The stored lookup skips deleted variables but applies no Disabled filter.
    var ret = await ObjectFabric.SearchObjectsAsync<CustomVariable>(searchParameters, context, false, ct).ConfigureAwait(false);

    return ret.FirstOrDefault();
  }

  public static IVariable GetCustomVariable(DataContext context, string name)
  {
    return AsyncHelpers.RunSync(() => GetCustomVariableAsync(context, name, CancellationToken.None));
  }


  public static IList<IVariable> GetAllVariables(DataContext context, bool enabledOnly, VariableScope scope, VariableType type)
  {
    return AsyncHelpers.RunSync(() => GetAllVariablesAsync(context, enabledOnly, scope, type, CancellationToken.None));
  }

  public static async Task<IList<IVariable>> GetAllVariablesAsync(DataContext context, bool enabledOnly, VariableScope scope = VariableScope.Undefined, VariableType type = VariableType.Undefined, CancellationToken ct = default)
  {
    // Built-ins are filtered by scope only, by flag overlap, with Undefined meaning no filter;
    // enabledOnly and type apply only to stored variables.
    var variables = GetBuildInCustomVariables(context)
      .Where(n => scope is VariableScope.Undefined || (n.Scope & scope) != 0)
      .ToList();

    var customVariables = await GetCustomVariablesAsync( context,  enabledOnly,  scope,  type, ct).ConfigureAwait(false);

    variables.AddRange(customVariables.Cast<IVariable>().ToList());

    return variables;
  }

  public static async Task<IList<CustomVariable>> GetCustomVariablesAsync(DataContext context, bool enabledOnly, VariableScope scope, VariableType type, CancellationToken ct)
  {
    var searchParameters = new List<BackendParameter>();
    searchParameters.Add(new BackendParameter("Deleted", false, BackendParameterCompareEnum.EQ));
    // Deleted variables are always excluded; Disabled ones only when enabledOnly is set.
    if (enabledOnly) searchParameters.Add(new BackendParameter("Disabled", false, BackendParameterCompareEnum.EQ));
    if (type!=VariableType.Undefined) searchParameters.Add(new BackendParameter("Type", type, BackendParameterCompareEnum.EQ));

    var variables = await ObjectFabric.SearchObjectsAsync<CustomVariable>(searchParameters, context, false, ct).ConfigureAwait(false);

    // Scope is filtered in memory after the query, by flag overlap; Email | Remark matches a
    // variable whose Scope is Remark.
    if (scope!=VariableScope.Undefined) variables = variables.Where(n => (n.Scope & scope) != 0).ToList();
    
    return variables;
  }

  private static List<IVariable> GetBuildInCustomVariables(DataContext context)
  {
    // Checked before the lock and again inside it, so discovery runs once and later calls skip the
    // semaphore.
    if (_customBuildInVariables==null)
    {
      _variablesLock.Wait();
      try
      {
        _customBuildInVariables ??= ReflectionFinder
          .CollectAllSubclassTypes("EVDEFEN.", typeof(BuildInVariableBase))
          .OfType<IVariable>()
          .ToList();
      }
      finally
      {
        _variablesLock.Release();
      }
    }

    // Every caller gets the same list instance.
    return _customBuildInVariables??new List<IVariable>();
  }

  public static List<IVariable> GetAllCustomVariables<T>(DataContext context) where T : IVariableSource =>
    GetAllCustomVariables(context).Where(n => n.Source is T).ToList();

  private static List<IVariable> GetAllCustomVariables(DataContext context)
  {
    List<IVariable> v = new ();
    v.AddRange(GetBuildInCustomVariables(context));
    // This path excludes Disabled records but not Deleted ones.
    v.AddRange(ObjectFabric.SearchObjects<CustomVariable>(new List<BackendParameter>([new BackendParameter("Disabled", false, BackendParameterCompareEnum.EQ)]), context, false));
    return v;
  }

  public static async Task<bool> IsNameFreeAsync(DataContext context, string name, string idToExcept = null, CancellationToken ct = default)
  {
    var progVars = GetBuildInCustomVariables(context);
    
    // A built-in with the same name, ignoring case, means the name is taken.
    if (progVars.Any(x => string.Equals(name, x.Name, StringComparison.InvariantCultureIgnoreCase))) return false;

    var searchParameters = new List<BackendParameter>();
    searchParameters.Add(new BackendParameter("Deleted", false, BackendParameterCompareEnum.EQ));
    searchParameters.Add(new BackendParameter("Name", name, BackendParameterCompareEnum.EQ));
    // Excluding idToExcept lets a record keep its own name when it is saved again.
    if (idToExcept.IsNotEmpty()) searchParameters.Add(new BackendParameter("Id", idToExcept, BackendParameterCompareEnum.NEQ));

    var vars = await ObjectFabric.SearchObjectsAsync<CustomVariable>(searchParameters, context, false, ct).ConfigureAwait(false);

    return vars.Count==0;
  }


  private static readonly SemaphoreSlim _sourcesLock = new (1,1);
  private static List<IVariableSource> _sources = null;

  // ReSharper disable once InconsistentNaming
  public static List<IVariableSource> GetSources()
  {
    // Same once-only discovery as the built-in list, returning one shared list.
    if (_sources==null)
    {
      _sourcesLock.Wait();
      try
      {
        _sources??= ReflectionFinder.CollectAllSubclassTypes("EVDEFEN.", typeof(IVariableSource))
          .OfType<IVariableSource>()
          .ToList();
      }
      finally
      {
        _sourcesLock.Release();
      }
    }
    return _sources;
  }

}
