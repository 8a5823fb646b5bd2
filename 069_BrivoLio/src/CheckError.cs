/*
 * Collects the outcome of a check under an id and title: errors, common errors, warnings and
 * nested CheckError results, with counts and flags that add up over the whole tree. The add
 * methods ignore blank text and duplicates, and they compare only first lines. The array
 * properties return copies, and a private constructor rebuilds the lists when Newtonsoft.Json
 * reads the arrays back.
 */
using Newtonsoft.Json;
using static BelbeRix.StringExtender;

namespace BrivoLio
{
  public class CheckError
  {
    private readonly List<string> _errors = new();
    private readonly List<string> _commonErrors = new();
    private readonly List<CheckError> _innerCheckErrors = new();
    private readonly List<string> _warnings = new();

    public CheckError(string id, string title)
    {
      Id = id;
      Title = title;
    }

    public CheckError(Guid id, string title) : this(id.ToString(), title)
    {
    }

    /// <summary>
    /// Newtonsoft matches these parameter names to the serialized array properties, which have no
    /// setters. Null arrays leave the lists empty.
    /// </summary>
    [JsonConstructor]
    private CheckError(string id, string title, string[]? errors, string[]? commonErrors, CheckError[]? innerCheckErrors, string[]? warnings)
    {
      Id = id;
      Title = title;
      if (errors!=null)
        _errors.AddRange(errors);
      if (commonErrors!=null)
        _commonErrors.AddRange(commonErrors);
      if (innerCheckErrors != null)
        _innerCheckErrors.AddRange(innerCheckErrors);
      if (warnings != null)
        _warnings.AddRange(warnings);
    }

    public string Id { get; set; }

    public string Title { get; set; }

    public ProposedActionEnum ProposedAction { get; set; }

    public string[] Errors
    {
      get
      {
        return _errors.ToArray();
      }
    }

    public string[] CommonErrors
    {
      get
      {
        return _commonErrors.ToArray();
      }
    }

    public CheckError[] InnerCheckErrors
    {
      get
      {
        // Nested results that are clear, meaning no errors and no warnings at any depth, are left
        // out.
        return _innerCheckErrors.Where(x => !x.IsClear).ToArray();
      }
    }

    public string[] Warnings
    {
      get
      {
        return _warnings.ToArray();
      }
    }

    protected List<string> ToStrings()
    {
      var res = new List<string>();
      if (_errors.Count != 0) res.AddRange(Errors);
      if (_commonErrors.Count != 0) res.AddRange(CommonErrors);
      // Nested texts are added only when some nested result has errors. They then include every
      // non-clear one, so an inner result with only warnings shows its title too. This object's
      // own warnings are never listed.
      if (_innerCheckErrors.Any(err => err.HasErrors))
        res.AddRange(InnerCheckErrors.Select(e => e.ToString()));
      return res;
    }

    public override string ToString()
    {
      return Title + ":\n\t" + string.Join("\r\n\t", ToStrings());
    }

    public void AddInnerError(CheckError innerError)
    {
      if (innerError != null)
        _innerCheckErrors.Add(innerError);
    }

    public void AddCommonError(string error)
    {
      if (!string.IsNullOrWhiteSpace(error) && !HasError(_commonErrors, error))
        _commonErrors.Add(error);
    }

    public string? AddError(string error)
    {
      if (!string.IsNullOrWhiteSpace(error) && !HasError(_errors, error))
      {
        _errors.Add(error);
        return error;
      }
      else
        return null;
    }

    public void RemoveError(string error)
    {
      // Removal needs the exact full text, while adding compares first lines only.
      _errors.Remove(error);
    }

    public string? AddWarning(string warning)
    {
      if (!string.IsNullOrWhiteSpace(warning) && !HasError(_warnings, warning))
      {
        _warnings.Add(warning);
        return warning;
      }
      else
        return null;
    }

    public void RemoveWarning(string warning)
    {
      _warnings.Remove(warning);
    }

    private static bool HasError(IReadOnlyCollection<string> errors, string error)
    {
      if (errors.Count == 0) return false;
      if (string.IsNullOrWhiteSpace(error)) return true;
      // Only the first line counts. If an existing entry reads Missing name with row 3 on its
      // second line, a new one reading Missing name with row 5 is a duplicate.
      var checkError = error.Split(MultiLineSplitters);
      return errors.Any(x =>
      {
        var s = x.Split(MultiLineSplitters);
        return s[0] == checkError[0];
      });
    }

    [JsonIgnore]
    public bool IsClear
    {
      get
      {
        return _errors.Count == 0 && _commonErrors.Count == 0 && _warnings.Count == 0 &&
               (_innerCheckErrors.Count == 0 || _innerCheckErrors.All(err => err.IsClear));
      }
    }

    [JsonIgnore]
    public bool HasErrors
    {
      get
      {
        // Warnings don't count here, though they do make IsClear false.
        return !(_errors.Count == 0 && _commonErrors.Count == 0) ||
             _innerCheckErrors.Any(err => err.HasErrors);
      }
    }

    [JsonIgnore]
    public bool HasWarnings
    {
      get
      {
        return _warnings.Count != 0 || _innerCheckErrors.Any(err => err.HasWarnings);
      }
    }

    [JsonIgnore]
    public int ErrorCount
    {
      get
      {
        // Every nested result is counted, clear ones included, and those add zero.
        return _errors.Count + _commonErrors.Count + _innerCheckErrors.Sum(x => x.ErrorCount);
      }
    }

    [JsonIgnore]
    public int WarningCount
    {
      get
      {
        return _warnings.Count + _innerCheckErrors.Sum(x => x.WarningCount);
      }
    }
  }
}
