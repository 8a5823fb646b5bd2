/*
 * Serializable snapshot of a user's name, authentication flag, roles and IP address, kept per
 * async flow. Assign stores it as JSON in an AsyncLocal and Current reads it back. When nothing is
 * stored, Current builds one from Thread.CurrentPrincipal without storing it. ToPrincipal turns
 * the snapshot into a GenericPrincipal with the same roles.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Claims;
using System.Security.Principal;
using System.Threading;

namespace BelbeRix;

[Serializable]
public class PrincipalDomain
{
  public string[] Roles = Array.Empty<string>();
  public string UserName { get; set; }
  public bool IsAuthenticated { get; set; }
  public string IPAddress { get; set; }

  public bool IsInRole(string role)
  {
    return Roles.Contains(role);
  }

  public bool IsInRole(ApplicationUserRoleEnum role)
  {
    return IsInRole(role.ToString());
  }

  public string[] GetRoles()
  {
    // Returns a copy, so callers cannot change Roles through the result.
    return Array.AsReadOnly(Roles).ToArray();
  }

  public IPrincipal ToPrincipal()
  {
    // GenericIdentity reports authenticated only when its name is not empty, so an authenticated
    // snapshot with an empty user name comes back unauthenticated. A ClaimsIdentity without an
    // authentication type always reports unauthenticated.
    ClaimsIdentity identity = IsAuthenticated
      ? new GenericIdentity(UserName ?? "")
      : new ClaimsIdentity(new[] { new Claim(ClaimTypes.Name, UserName ?? "") });
    return new GenericPrincipal(identity, Roles);
  }

  #region Current
  /// <summary>
  /// Return PrincipalDomain for current Thread Principal.
  /// Creates new one when this is first call.
  /// </summary>
  /// <returns></returns>
  public static PrincipalDomain Current
  {
    get
    {
      var info = LoadFromCallContext();
      if (info == null)
      {
        info = Create(System.Threading.Thread.CurrentPrincipal);
      }
      return info;
    }
  }

  private static PrincipalDomain Create(IPrincipal principal)
  {
    if (principal?.Identity == null) return new PrincipalDomain();
    var result = new PrincipalDomain
    {
      UserName = principal.Identity.Name,
      IsAuthenticated = principal.Identity.IsAuthenticated
    };
    var userRoles = new List<string>();
    // Only roles named in ApplicationUserRoleEnum are captured, and any other role the principal
    // holds is dropped.
    foreach (var role in Enum.GetNames(typeof(ApplicationUserRoleEnum)))
    {
      if (principal.IsInRole(role))
        userRoles.Add(role);
    }
    result.Roles = userRoles.ToArray();
    return result;
  }

  public static void Clear()
  {
    PrincipalDataKey.Value = null;
  }

  public static void Assign(PrincipalDomain principalDomain)
  {
    SaveToCallContext(principalDomain);
  }

  private static void SaveToCallContext(PrincipalDomain principalDomain)
  {
    string serialized = principalDomain.ObjectToJson();
    PrincipalDataKey.Value = serialized;
  }
  private static PrincipalDomain LoadFromCallContext()
  {
    string serialized = PrincipalDataKey.Value;
    return serialized?.Deserialize<PrincipalDomain>();
  }
  /// <summary>
  /// AsyncLocal values flow into async work started after Assign, and changes made inside that work
  /// do not flow back to the caller.
  /// </summary>
  private static readonly AsyncLocal<string> PrincipalDataKey = new AsyncLocal<string>();
  #endregion
}
