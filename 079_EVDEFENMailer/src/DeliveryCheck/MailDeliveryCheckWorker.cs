/*
 * Runs a hosted background loop that checks incoming mail for delivery-test messages and confirms
 * the matching pending tests. Each cycle confirms pending tests whose recipient has no mail
 * configuration, then reads every configured mailbox over IMAP or POP3. It takes a named mutex per
 * configuration first, and waits a randomized interval based on how the reads went. Confirmed,
 * mismatched and foreign messages are deleted, and older ones are removed once they pass an age
 * limit. The loop shares one parent data context and core client, and ends by stopping the whole
 * host.
 */
using MailKit;
using MailKit.Net.Imap;
using MailKit.Net.Pop3;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using MimeKit;
using EVDEFEN.Configuration;
using MivoNix.Client;
using MivoNix.Common;
using BrivoLio;
using EVDEFEN.Guard.Base;
using BelbeRix;
using EVDEFEN.Processor.Diagnostic.EmailDeliveryCheck;

namespace EVDEFEN.Mailer.DeliveryCheck;

/// <summary>
/// Once started by the host, it loops until cancellation or an unhandled error, and then shuts the
/// application down.
/// </summary>
public class MailDeliveryCheckWorker : BackgroundService
{
  readonly IHostApplicationLifetime _hostApplicationLifetime;

  readonly ILogger<MailDeliveryCheckWorker> _logger;

  readonly CoreConnection _coreConnection;

  readonly IExceptionDetector _exceptionDetector;

  /// <summary>
  /// Cancelled when the host raises ApplicationStopping, so the loop also stops on a shutdown that
  /// did not come through ExecuteAsync's own token.
  /// </summary>
  readonly CancellationTokenSource _stoppingSource;

  public MailDeliveryCheckWorker(
    IHostApplicationLifetime hostApplicationLifetime,
    ILogger<MailDeliveryCheckWorker> logger,
    CoreConnection coreConnection,
    IExceptionDetector exceptionDetector)
  {
    _hostApplicationLifetime = hostApplicationLifetime;
    _logger = logger;
    _coreConnection = coreConnection;
    _exceptionDetector = exceptionDetector;
    _stoppingSource = new CancellationTokenSource();
    // Registering in the constructor means the source is already wired before ExecuteAsync links
    // it with stoppingToken.
    hostApplicationLifetime.ApplicationStopping.Register(_stoppingSource.Cancel);
  }

  protected override async Task ExecuteAsync(CancellationToken stoppingToken)
  {
    try
    {
      // Either token cancels the loop; the linked source is disposed when the outer try exits.
      using var cts = CancellationTokenSource.CreateLinkedTokenSource(stoppingToken, _stoppingSource.Token);
      var ct = cts.Token;
      try
      {
        await using var parentContext = new DataContext();
        parentContext.CoreClient = _coreConnection.CreateCoreClient();
        var coreClient = parentContext.CoreClient;
        // The core client must be connected before WaitMutexAsync is used in the loop, so any
        // connect failure is reported as critical and ends the worker.
        await coreClient.ConnectAsync(OwnerTypeEnum.Daemon, parentContext.ContextStrongId, nameof(MailDeliveryCheckWorker), ct);

        _logger.LogDebug("Main cycle started for {ClienName}", Manager.Default.InstanceDescriptor.ClientName);
        // Configurations and pending tests are reloaded on every pass, so changes take effect on
        // the next cycle without a restart.
        while (!ct.IsCancellationRequested)
        {
          // Get configs
          var configs = EmailDeliveryConfiguration.GetConfigs();

          // Get active tests
          var uncompletedTests = EmailDeliveryTest.GetUncompleted(parentContext, DateTime.UtcNow);
          foreach (var uncompletedTest in uncompletedTests)
          {
            // A test is confirmed when no configuration reads its recipient address, since nothing
            // could ever receive it; with an empty configuration list every pending test is
            // confirmed this way.
            if (configs.All(x => x.EmailAddress != uncompletedTest.ToEmail) && await uncompletedTest.ConfirmAsync(parentContext, ct))
              _logger.LogInformation("Test to email {ToEmail} marked as confirmd as no EmailDeliveryConfiguration for this address", uncompletedTest.ToEmail);
          }

          // hasTrue and hasFalse record whether any read succeeded or failed, and the delay below
          // grows from both.
          bool hasTrue = false, hasFalse = false;
          int delay = 60_000;
          foreach (var config in configs)
          {
            try
            {
              // The mutex name is derived from the configuration name, so two readers of the same
              // configuration on the core client never run at once; await using releases it at the
              // end of each iteration.
              await using var lockD = await coreClient.WaitMutexAsync($"Read_{config.Name}"!, ct: ct);
              // Check again
              if (ct.IsCancellationRequested)
                return;

              // An IMAP read that returns false counts as a failure for the delay; POP3 results
              // are handled below.
              if (config.Imap)
              {
                if (await ReadImapAsync(parentContext, config, ct))
                  hasTrue = true;
                else
                  hasFalse = true;

                continue;
              }

              // ReadPop3Async returns false when it stopped on a missing message or an error. Only
              // that case shortens the base delay and marks a failure.
              var processed = await ReadPop3Async(parentContext, config, ct);
              if (!processed)
              {
                delay = 1000; // 60_000 was too long to retry WaitMutex. So add before next step
                hasFalse = true;
              }
            }
            catch (Exception ex)
            {
              _logger.LogWarning(ex, "Reading from config {Name}", config.Name);
              hasFalse = true;
            }
          }

          // Random.Next's upper bound is exclusive. With one POP3 failure, the wait is 1000 plus
          // 60000 to 299999 ms. When only IMAP reads succeed, it is 60000 plus 0 to 59999 ms, and
          // mixed results add both ranges.
          if (hasFalse)
            delay += Random.Shared.Next(60_000, 5 * 60_000); //  + 1..5 minutes
          if (hasTrue)
            delay += Random.Shared.Next(0, 60_000); //  + 0..1 minute

          await Task.Delay(delay, ct);
        }
      }
      catch (OperationCanceledException)
      {
      }
      catch (Exception ex)
      {
        // Unexpected errors are logged and reported with stoppingToken rather than the linked
        // token, so the report still runs if only ApplicationStopping fired.
        _logger.LogCritical(ex, nameof(ExecuteAsync));
        await _exceptionDetector.ReportExceptionAsync(ex, nameof(MailDeliveryCheckWorker), stoppingToken);
      }
    }
    finally
    {
      _logger.LogTrace("ExecuteAsync end");
      // Runs on every exit path, including normal cancellation, so this worker's end always stops
      // the whole application.
      _hostApplicationLifetime.StopApplication();
    }
  }

  /// <summary>
  /// Reads the POP3 mailbox by message index and returns the inverse of processed. A failed connect
  /// or login returns true, so it skips the short retry that the caller uses for false.
  /// </summary>
  async Task<bool> ReadPop3Async(
    DataContext parentContext,
    EmailDeliveryConfiguration config,
    CancellationToken ct)
  {
    var client = new Pop3Client();
    try
    {
      var processed = false;
      // A connect or login failure is already logged inside PrepareClientAsync.
      if (!await PrepareClientAsync(client, config, ct))
        return true;

      // Test emails name the instance that sent them, and only those whose name matches this
      // instance's client name, ignoring case, are confirmed here.
      var inParentContext = Manager.Default.InstanceDescriptor.ClientName;
      try
      {
        var messages = await client.GetMessageCountAsync(ct);
        _logger.LogDebug("{Email} contains {Count} messages", config.EmailAddress, messages);

        // POP3 indexes are fixed for the session and deletions only mark messages, so later
        // indexes stay valid while the loop deletes.
        for (var msgIndex = 0; msgIndex < messages; msgIndex++)
        {
          if (ct.IsCancellationRequested)
            break;

          MimeMessage? msg;
          try
          {
            msg = await client.GetMessageAsync(msgIndex, ct);
          }
          catch (OperationCanceledException)
          {
            break;
          }
          catch (MessageNotFoundException ex)
          {
            _logger.LogWarning(ex, "Cannot get email #{Index} from {Email}", msgIndex, config.EmailAddress);
            msg = null;
          }

          // A message that cannot be fetched stops the whole scan and sets processed, which makes
          // the method return false so the caller retries soon.
          if (msg == null)
          {
            _logger.LogDebug("No message at index {MsgIndex}", msgIndex);
            processed = true;
            break;
          }

          // Only this exact subject is treated as a test; any other message is only logged and
          // then checked for age below.
          if (msg.Subject == "Email Delivery Test")
          {
            var body = msg.TextBody;
            // isPlainText is true when the text part is blank and the HTML body has to be used
            // instead; it triggers a warning once the test matches.
            var isPlainText = string.IsNullOrWhiteSpace(body);
            if (isPlainText)
              body = msg.HtmlBody;
            if(string.IsNullOrWhiteSpace(body))
            {
              _logger.LogWarning("Email {Subject} [{MessageId}] from {Email} has empty body", msg.Subject, msg.MessageId, config.EmailAddress);
            }
            else if(!EmailDeliveryTest.ParseTestBody(body, out var fromName, out var testIndex, out var fromEmail, out var createdUtc))
            {
              _logger.LogWarning("Cannot parse body of email {Subject} [{MessageId}] from {Email}\n\n{Body}", msg.Subject, msg.MessageId, config.EmailAddress, body);
              continue;
            }
            else if (!string.Equals(fromName, inParentContext, StringComparison.OrdinalIgnoreCase))
            {
              _logger.LogDebug("Detected test email from {ClientName} in {Email}", fromName, config.EmailAddress);
            }
            else
            {
              // A child context is used for the lookup and confirm of this single test and is
              // disposed when the branch ends.
              await using var confirmDataContext = new DataContext(parentContext, false, false);
              var test = EmailDeliveryTest.Get(confirmDataContext, testIndex);
              if (test == null)
              {
                _logger.LogError("No EmailDeliveryTest with index {TestIndex} parsed from body of email {Subject} [{MessageId}] from {Email}. Delete message.\n\n{Body}", 
                  testIndex, msg.Subject, msg.MessageId, config.EmailAddress, body);
                await client.DeleteMessageAsync(msgIndex, ct);
                continue;
              }

              if (!string.Equals(test.FromEmail, fromEmail, StringComparison.OrdinalIgnoreCase))
              {
                _logger.LogError("FromEmail ({FromEmail1}) not equals to EmailDeliveryTest.FromEmail ({FromEmail2}) parsed from body of email {Subject} [{MessageId}] from {Email}. Delete message.\n\n{Body}",
                  fromEmail, test.FromEmail, msg.Subject, msg.MessageId, config.EmailAddress, body);
                await client.DeleteMessageAsync(msgIndex, ct);
                continue;
              }

              // Both timestamps are rounded to one millisecond before they are compared. A body
              // with no parsable time gives null and never matches, so the message is deleted.
              var roundCreated = test.CreatedUtc.Round(TimeSpan.FromMilliseconds(1));
              var roundBodyCreated = createdUtc?.Round(TimeSpan.FromMilliseconds(1));
              if (roundCreated != roundBodyCreated)
              {
                _logger.LogError("CreatedUtc ({CreatedUtc1}) not equals to EmailDeliveryTest.CreatedUtc ({CreatedUtc2}) parsed from body of email {Subject} [{MessageId}] from {Email}. Delete message.\n\n{Body}",
                  createdUtc, test.CreatedUtc, msg.Subject, msg.MessageId, config.EmailAddress, body);
                await client.DeleteMessageAsync(msgIndex, ct);
                continue;
              }

              if (isPlainText)
              {
                _logger.LogWarning("Plain text has been replaced with HTML at email {Subject} [{MessageId}] from {Email}.\n\n{Body}",
                  msg.Subject, msg.MessageId, config.EmailAddress, body);
              }

              if (await test.ConfirmAsync(confirmDataContext, ct))
              {
                _logger.LogDebug("Confirmed EmailDeliveryTest {TestIndex}", testIndex);
                await client.DeleteMessageAsync(msgIndex, ct);
                continue;
              }
              else
              {
                _logger.LogError("Cannot confirm EmailDeliveryTest {TestIndex}", testIndex);
              }
            }
          }
          else
          {
            _logger.LogDebug("Detected alien email {Subject}[{MsgIndex}] from {FromAddress} in {Email}", msg.Subject, msgIndex, msg.From, config.EmailAddress);
          }

          // Messages are kept for at least seven days: a configured 3 becomes 7, while 30 stays
          // 30.
          var deleteOlderDays = Math.Max(config.DeleteOlderDays, 7);
          // Messages whose date falls in an early year are never deleted by age here. Parse
          // failures, confirmed tests and mismatches skip this check through continue.
          if (msg.Date.Year > 2020 && DateTimeOffset.UtcNow.Subtract(msg.Date).TotalDays > deleteOlderDays)
          {
            _logger.LogDebug("Delete {MsgIndex}. Date={MsgDate}", msgIndex, msg.Date);
            await client.DeleteMessageAsync(msgIndex, ct);
          }
        }
      }
      catch (Exception ex)
      {
        _logger.LogError(ex, "ReadPop3Async: {Email}", config.EmailAddress);
        // Any error during the scan marks processed, so the method returns false and the caller
        // treats it as a failed read.
        processed = true;
      }
      finally
      {
        // With CancellationToken not working well:
        // Another Pop3 client on the same machine doesn't show them on GetMessageCountAsync()
        // Have to Disconnect
        await client.DisconnectAsync(!ct.IsCancellationRequested);
      }

      // Disconnecting with QUIT commits the POP3 deletions, as the protocol applies deletions only
      // then. A cancelled pass disconnects without QUIT, so its marked deletions are not applied.
      return !processed;
    }
    finally
    {
      client.Dispose();
    }
  }

  /// <summary>
  /// Reads INBOX and then the junk folder. Returns false when the connection cannot be set up or a
  /// folder cannot be opened for writing; errors during the read are only logged and still return
  /// true.
  /// </summary>
  async Task<bool> ReadImapAsync(
    DataContext parentContext,
    EmailDeliveryConfiguration config,
    CancellationToken ct)
  {
    var client = new ImapClient();
    try
    {
      if (!await PrepareClientAsync(client, config, ct))
        return false;

      try
      {
        var inboxfolder = client.Inbox;
        if (!await ReadImapFolderAsync(parentContext, config, inboxfolder, "INBOX", false, ct))
          return false;

        // The junk folder is found by its special-use role; a null result makes
        // ReadImapFolderAsync log a warning and return false.
        var junkFolder = client.GetFolder(MailKit.SpecialFolder.Junk);
        if (!await ReadImapFolderAsync(parentContext, config, junkFolder, "JUNK", true, ct))
          return false;
      }
      catch (OperationCanceledException ex)
      {
        _logger.LogDebug(ex, "ReadImapAsync: Cancellation");
      }
      catch (Exception ex)
      {
        _logger.LogError(ex, "ReadImapAsync: {Email}", config.EmailAddress);
      }

      // The caller's token is no longer usable once cancelled, so that case uses its own
      // five-second token and logs any disconnect failure instead of throwing.
      if (!ct.IsCancellationRequested)
        await client.DisconnectAsync(true, ct);
      else
      {
        using var resetCts = new CancellationTokenSource(5000);
        try
        {
          await client.DisconnectAsync(true, resetCts.Token);
        }
        catch (Exception ex)
        {
          _logger.LogError(ex, "ReadImapAsync: DisconnectAsync");
        }
      }

      // true here means the connection was set up and both folders opened, even if errors were
      // logged while reading.
      return true;
    }
    finally
    {
      client.Dispose();
    }
  }

  /// <summary>
  /// Scans one folder in batches and confirms matching tests. Unflagged test messages that cannot
  /// be fetched or parsed, or that do not match, are flagged when FlagUnparsed is set. Confirmed
  /// tests, unknown indexes, wrong subjects and aged messages are collected for deletion. Returns
  /// false only when the folder is null or cannot be opened for writing.
  /// </summary>
  async Task<bool> ReadImapFolderAsync(
    DataContext parentContext,
    EmailDeliveryConfiguration config,
    IMailFolder? mailFolder,
    string mailFolderName,
    bool isJunk,
    CancellationToken ct)
  {
    if (mailFolder == null)
    {
      _logger.LogWarning("Cannot open {ImapFolder} of {Email}", mailFolderName, config.EmailAddress);
      return false;
    }

    // Write access is needed to set flags and expunge; a server that grants only read access ends
    // the scan for this folder.
    var mode = await mailFolder.OpenAsync(FolderAccess.ReadWrite, ct);
    if (mode != FolderAccess.ReadWrite)
    {
      _logger.LogWarning("Cannot get r/w access to {ImapFolder} of {Email}", mailFolder.Name, config.EmailAddress);
      return false;
    }

    // minIndex is the first index of the current batch and moves forward only while the batch
    // ended before the last message.
    int minIndex = 0;

    var inParentContext = Manager.Default.InstanceDescriptor.ClientName;
    while (true)
    {
      if (ct.IsCancellationRequested)
        break;

      // Fetch summaries of messages
      _logger.LogTrace("Fetch summary from {Email}", config.EmailAddress);
      // Batches hold up to 1000 messages. For a folder of 2500 the batches are 0 to 999, 1000 to
      // 1999 and 2000 to 2499.
      var maxIndex = Math.Min(minIndex + 999, mailFolder.Count - 1);
      var messages = await mailFolder.FetchAsync(minIndex, maxIndex, MessageSummaryItems.InternalDate | MessageSummaryItems.UniqueId | MessageSummaryItems.Headers | MessageSummaryItems.Flags, ct);

      _logger.LogTrace("Fetched summary for {Count} emails from {Total} of {Email} {ImapFolder}",
        messages.Count, mailFolder.Count, config.EmailAddress, mailFolder.Name);

      // An empty batch ends the scan.
      if (messages.Count == 0)
        break;

      // Deletions are collected per batch and applied together with one flag update and one
      // expunge.
      var removeUids = new List<UniqueId>();
      foreach (var message in messages)
      {
        // Check subject header
        if (message.Headers?[HeaderId.Subject] == "Email Delivery Test")
        {
          // Messages already flagged are skipped, so flagged failures are not fetched and logged
          // again on every pass.
          if (message.Flags?.HasFlag(MessageFlags.Flagged) != true)
          {
            MimeMessage? msg;
            try
            {
              msg = await mailFolder.GetMessageAsync(message.UniqueId, ct, null);
            }
            catch (OperationCanceledException)
            {
              // Exit fetching
              break;
            }
            catch (MessageNotFoundException ex)
            {
              _logger.LogWarning(ex, "Cannot get email {Subject} [{UniqueId}][{OriginalMessageId}] from {Email}",
                  message.Headers[HeaderId.Subject], message.UniqueId, message.Headers[HeaderId.MessageId], config.EmailAddress);
              continue;
            }

            var body = msg.TextBody;
            var isPlainText = string.IsNullOrWhiteSpace(body);
            if (isPlainText)
              body = msg.HtmlBody;
            if (string.IsNullOrWhiteSpace(body))
            {
              _logger.LogWarning("Email {Subject} [{UniqueId}][{OriginalMessageId}] from {Email} has empty body",
                  message.Headers[HeaderId.Subject], message.UniqueId, message.Headers[HeaderId.MessageId], config.EmailAddress);
            }
            else if (!EmailDeliveryTest.ParseTestBody(body, out var fromName, out var testIndex, out var fromEmail, out var createdUtc))
            {
              _logger.LogWarning("Cannot parse body of email {Subject} [{UniqueId}][{OriginalMessageId}] from {Email}\n\n{Body}", 
                  message.Headers[HeaderId.Subject], message.UniqueId, message.Headers[HeaderId.MessageId], config.EmailAddress, body);
              // Without FlagUnparsed the message falls through to the age check instead of being
              // flagged.
              if (config.FlagUnparsed)
              {
                await mailFolder.AddFlagsAsync(message.UniqueId, MessageFlags.Flagged, true, ct);
                continue;
              }
            }
            else if (string.Equals(fromName, inParentContext, StringComparison.OrdinalIgnoreCase))
            {
              await using var confirmDataContext = new DataContext(parentContext, false, false);
              var test = EmailDeliveryTest.Get(confirmDataContext, testIndex);
              if (test == null)
              {
                _logger.LogError("No EmailDeliveryTest with index {TestIndex} parsed from body of email [{UniqueId}][{OriginalMessageId}] from {ClientName}({FromEmail}). Delete message.\n\n{Body}",
                  testIndex, message.UniqueId, message.Headers[HeaderId.MessageId], fromName, fromEmail, body);
                // A test index that no longer exists is queued for deletion instead of being
                // flagged.
                removeUids.Add(message.UniqueId);
                continue;
              }
              else if (!string.Equals(test.FromEmail, fromEmail, StringComparison.OrdinalIgnoreCase))
              {
                _logger.LogError("FromEmail ({FromEmail1}) not equals to EmailDeliveryTest.FromEmail ({FromEmail2}) parsed from body of email [{UniqueId}][{OriginalMessageId}] from {Email}\n\n{Body}",
                    fromEmail, test.FromEmail, message.UniqueId, message.Headers[HeaderId.MessageId], config.EmailAddress, body);
                if (config.FlagUnparsed)
                {
                  await mailFolder.AddFlagsAsync(message.UniqueId, MessageFlags.Flagged, true, ct);
                  continue;
                }
              }
              else
              {
                var roundCreated = test.CreatedUtc.Round(TimeSpan.FromMilliseconds(1));
                var roundBodyCreated = createdUtc?.Round(TimeSpan.FromMilliseconds(1));
                if (roundCreated != roundBodyCreated)
                {
                  _logger.LogError("CreatedUtc ({CreatedUtc1}) not equals to EmailDeliveryTest.CreatedUtc ({CreatedUtc2}) parsed from body of email [{UniqueId}][{OriginalMessageId}] from {Email}\n\n{Body}",
                    createdUtc, test.CreatedUtc, message.UniqueId, message.Headers[HeaderId.MessageId], config.EmailAddress, body);
                  if (config.FlagUnparsed)
                  {
                    await mailFolder.AddFlagsAsync(message.UniqueId, MessageFlags.Flagged, true, ct);
                    continue;
                  }
                }
                else
                {
                  if (isPlainText)
                  {
                    _logger.LogWarning("Plain text has been replaced with HTML at email [{UniqueId}][{OriginalMessageId}] from {ClientName}({FromEmail}).\n\n{Body}",
                       message.UniqueId, message.Headers[HeaderId.MessageId], fromName, fromEmail, body);
                  }

                  if (isJunk)
                    _logger.LogWarning("The test email [{UniqueId}][{Date}] from {ClientName}({FromEmail}) is marked as spam!", 
                      message.UniqueId, message.InternalDate, fromName, fromEmail);

                  if (await test.ConfirmAsync(confirmDataContext, ct))
                  {
                    _logger.LogDebug("Confirmed EmailDeliveryTest {TestIndex}", testIndex);
                    removeUids.Add(message.UniqueId);
                    continue;
                  }
                  else
                  {
                    _logger.LogError("Cannot confirm EmailDeliveryTest {TestIndex}", testIndex);
                  }
                }
              }
            }
            else
            {
              // Test emails from other instances are left for them and are only checked for age
              // below.
              _logger.LogTrace("Detected test email from {ClientName} in {Email}", fromName, config.EmailAddress);
            }
          }
        }
        else
        {
          // Any message without the test subject, including one with no headers, is queued for
          // deletion at once, whatever its age.
          _logger.LogWarning("Email [{UniqueId}][{Date}] from {FromEmail} has incorrect subject: {Subject}. Delete message",
            message.UniqueId, message.Date, message.Headers?[HeaderId.From], message.Headers?[HeaderId.Subject]);
          removeUids.Add(message.UniqueId);
          continue;
        }

        // With KeepFlagged, flagged messages are never deleted by age.
        if (config.KeepFlagged && message.Flags?.HasFlag(MessageFlags.Flagged) == true)
          continue;

        // At least seven days: a configured value below 7 is raised to 7. Messages with no
        // internal date are never deleted by age.
        var deleteOlderDays = Math.Max(config.DeleteOlderDays, 7);
        if (message.InternalDate.HasValue && DateTimeOffset.UtcNow.Subtract(message.InternalDate.Value).TotalDays > deleteOlderDays)
          removeUids.Add(message.UniqueId);
      }

      if (removeUids.Count > 0)
      {
        // Deleted is only a flag; the expunge right after removes the marked messages from the
        // server.
        await mailFolder.AddFlagsAsync(removeUids, MessageFlags.Deleted, true, ct);
        _logger.LogDebug("Marked {Count} messages from {Email} {ImapFolder} to deletion", removeUids.Count, config.EmailAddress, mailFolder.Name);
        await mailFolder.ExpungeAsync(ct);
        _logger.LogDebug("Marked to deletion from {Email} messages expunged", config.EmailAddress);
      }

      // Folder.Count is read again after the expunge, and the loop continues only if messages
      // remain past this batch's end.
      if (maxIndex < mailFolder.Count - 1)
      {
        minIndex = maxIndex + 1;
        _logger.LogTrace("Min index set to {Index} for {Email}", minIndex, config.EmailAddress);
      }
      else
        break;
    }

    return true;
  }

  /// <summary>
  /// Connects and optionally authenticates a POP3 or IMAP client. Returns false on a connect or
  /// login failure after logging it, otherwise true.
  /// </summary>
  async Task<bool> PrepareClientAsync(IMailService client, EmailDeliveryConfiguration config, CancellationToken ct)
  {
    // The configuration gives seconds and the client expects milliseconds, so 30 becomes 30000.
    client.Timeout = config.TimeoutSeconds * 1000;

    try
    {
      await client.ConnectAsync(config.Server, config.Port, config.SecureOptions, ct);
    }
    catch (Exception ex)
    {
      _logger.LogError(ex, "Connect {Server}", config.Server);
      return false;
    }

    // An empty user name or a null password skips login and returns true, so the session stays
    // unauthenticated.
    if (string.IsNullOrEmpty(config.User) || config.Password == null)
      return true;

    try
    {
      await client.AuthenticateAsync(config.User, config.Password, ct);
      return true;
    }
    catch (Exception ex)
    {
      _logger.LogError(ex, "Authenticate {Server}", config.Server);
    }

    return false;
  }
}
