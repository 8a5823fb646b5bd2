/*
 * Holds one detected notification, either an SSR alert or an email, together with the optional
 * time it was detected. The object is kept in Polimorfic and exposed through two typed properties,
 * of which only one is non-null. Serialized forms therefore carry SSR or EMail plus Time.
 */
using System;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace EVDEFEN.Travel.DataFabric.Gds;

[DataContract]
public class GdsFlxAlert
{
  private readonly DateTime? _time;

  public GdsFlxAlert(GdsSsrAlert ssrNotification, DateTime? time)
  {
    Polimorfic = ssrNotification;
    _time = time;
  }

  public GdsFlxAlert(EmailInfo emailNotification, DateTime? time)
  {
    Polimorfic = emailNotification;
    _time = time;
  }

  [JsonConstructor]
  private GdsFlxAlert(GdsSsrAlert ssr, EmailInfo email, DateTime? time)
  {
    int c = 0;
    if(ssr != null)
    {
      Polimorfic = ssr;
      c++;
    }
    if(email != null)
    {
      Polimorfic = email;
      c++;
    }
    // The parameters line up by name, ignoring case, with the SSR, EMail and Time members, and
    // exactly one notification must be present.
    if(c!=1) throw new InvalidOperationException("GdsFlxAlert JSON constructor expects just one notification object");
    _time = time;
  }

  [DataMember(Name = "SSR")]
  public GdsSsrAlert SsrNotification => Polimorfic as GdsSsrAlert;

  [DataMember(Name = "EMail")]
  public EmailInfo EmailNotification => Polimorfic as EmailInfo;

  [DataMember(Name = "Time")]
  public DateTime? Detected => _time;
  public object Polimorfic { get; }

  public override string ToString()
  {
    return Polimorfic?.ToString();
  }

  protected bool Equals(GdsFlxAlert other)
  {
    // Polimorfic is compared with object ==, which is reference equality, so alerts wrapping equal
    // but distinct notifications are not equal.
    return _time == other._time && Polimorfic == other.Polimorfic;
  }

  public override bool Equals(object obj)
  {
    if (obj is null) return false;
    if (ReferenceEquals(this, obj)) return true;
    if (obj.GetType() != GetType()) return false;
    return Equals((GdsFlxAlert) obj);
  }

  public override int GetHashCode()
  {
    unchecked
    {
      var hashCode = _time?.GetHashCode() ?? 0;
      hashCode = (hashCode * 397) ^ (Polimorfic?.GetHashCode() ?? 0);
      return hashCode;
    }
  }

  public static bool operator ==(GdsFlxAlert left, GdsFlxAlert right)
  {
    return Equals(left, right);
  }

  public static bool operator !=(GdsFlxAlert left, GdsFlxAlert right)
  {
    return !Equals(left, right);
  }
}
