/*
 * Carries a principal or culture into PLINQ work. Each method sets it on the calling thread at
 * once and adds a pass-through Select that sets it again on whichever worker thread handles each
 * item. Operators after it in the query then see the same values.
 */
using System.Globalization;
using System.Linq;
using System.Security.Principal;
using System.Threading;

namespace BelbeRix
{
  public static class ParallelQueryExtensions
  {
    public static ParallelQuery<TSource> SetPrincipal<TSource>(
      this ParallelQuery<TSource> source,
      IPrincipal principal)
    {
      Thread.CurrentPrincipal = principal;
      return source.Select(item =>
      {
        Thread.CurrentPrincipal = principal;
        return item;
      });
    }
    public static ParallelQuery<TSource> SetCulture<TSource>(this ParallelQuery<TSource> source, CultureInfo cultureInfo)
    {
      SetCulture(cultureInfo);
      return source.Select(item =>
      {
        SetCulture(cultureInfo);
        return item;
      });
    }

    private static void SetCulture(CultureInfo cultureInfo)
    {
      Thread.CurrentThread.CurrentCulture = cultureInfo;
      Thread.CurrentThread.CurrentUICulture = cultureInfo;
    }

  }
}
