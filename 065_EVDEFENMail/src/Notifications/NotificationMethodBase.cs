using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;

namespace EVDEFEN.Mail.Notifications;

/// <summary>
/// One way of delivering a notification (e-mail, sms). Send and SendAsync run the method's own
/// OnSend and keep its outcome in IsSent.
/// </summary>
public abstract class NotificationMethodBase
{
   public bool IsSent { get; private set; }

   public bool Send(DataContext context, Dictionary<string, string> values, NotificationData data)
   {
      IsSent = OnSend(context, values, data);
      return IsSent;
   }

   public async Task<bool> SendAsync(DataContext context, Dictionary<string, string> values, NotificationData data, CancellationToken ct)
   {
      IsSent = await OnSendAsync(context, values, data, ct).ConfigureAwait(false);
      return IsSent;
   }

   protected abstract bool OnSend(DataContext context, Dictionary<string, string> values, NotificationData data);

   protected abstract Task<bool> OnSendAsync(DataContext context, Dictionary<string, string> values, NotificationData data, CancellationToken ct);
}
