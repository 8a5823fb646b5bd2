/*
 * Deletes remarks from a booking by remark number through ModifyRemarkLLSRQ, with only an async
 * path. RemoveRemarksAsync groups the numbers using PrepareTattoosGroupsByBrand and stores the
 * groups in _removeRemarkRphs. It then calls CallAsync, whose CallServiceAsync reads that field to
 * build the request. When several groups exist and at least one is a range, each group is sent in
 * its own request, highest start first, stopping at the first failure.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using WebLogBase;
using webservices.sabre;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds.Function;

public class ModifyRemarkFunction : SabreFunctionBase<ModifyRemarkRS>
{
  /// <summary>
  /// This field is set by RemoveRemarksAsync just before each CallAsync and read by
  /// CallServiceAsync. Two removals running at once on one instance would overwrite each other's
  /// groups.
  /// </summary>
  private SabreDataHelper.TattoosGroup[] _removeRemarkRphs;

  public ModifyRemarkFunction(SabreSession session)
      : base("ModifyRemarkLLSRQ", "ModifyRemarkLLSRQ", GdsFunctionTypeEnum.Transaction, session, GdsBookingPartEnum.Remarks)
  {
  }

  //.........................................................

  /// <summary>Calls the SOAP Function</summary>
  protected override Task<ModifyRemarkRS?> CallServiceAsync(DataContext context)
  {
    ModifyRemarkRQ req = new ModifyRemarkRQ()
    {
      ReturnHostCommand = true,
      ReturnHostCommandSpecified = true,
      TimeStamp = DateTime.UtcNow,
      TimeStampSpecified = true,
      RemarkInfo = new ModifyRemarkRQRemarkInfo(),
    };
    // One request remark is built for each group, in the field's order.
    ModifyRemarkRQRemarkInfoRemark[] removeRemarks = new ModifyRemarkRQRemarkInfoRemark[_removeRemarkRphs.Length];

    for (int i = 0; i < _removeRemarkRphs.Length; i++)
    {
      ModifyRemarkRQRemarkInfoRemark oneRemovableRemark = new ModifyRemarkRQRemarkInfoRemark() { Number = _removeRemarkRphs[i].Start.ToString() };
      // EndNumber is set only for a real range. Group 3..5 gives Number "3" and EndNumber "5",
      // while group 7..7 gives just Number "7".
      if (_removeRemarkRphs[i].Start < _removeRemarkRphs[i].End)
        oneRemovableRemark.EndNumber = _removeRemarkRphs[i].End.ToString();
      removeRemarks[i] = oneRemovableRemark;
    }

    req.RemarkInfo.Remark = removeRemarks;

    if (SabreGdsSession == null) { throw new ApplicationException("_session is not SabreSession"); }
    ModifyRemarkSoapBinding binding = new ModifyRemarkSoapBinding
    {
      Url = SabreSession.Backend.BaseUrl,
    };
    return binding.ModifyRemarkRQAsync(SabreGdsSession.SessionSoapClient, req, GetMessageHeader(), SabreGdsSession.GetSecurityHeader(), GetLogItem(context));
  }

  //.........................................................

  /// <summary>Error processing</summary>
  protected override string? GetErrorText(DataContext context, ModifyRemarkRS? reply)
  {
    if (reply != null)
      LastSabreCommand = GetHostCommand(reply.ApplicationResults as ApplicationResults);

    return GetErrors(reply?.ApplicationResults);
  }

  /// <summary>
  /// Removes Remark(s) from the Booking
  /// </summary>
  public async Task<bool> RemoveRemarksAsync(DataContext context, int[] remarkRphs, CancellationToken ct)
  {
    SabreDataHelper.TattoosGroup[] tattoosGroups = SabreDataHelper.PrepareTattoosGroupsByBrand(remarkRphs, null, out _);

    // A single group, or a set of groups that are all single numbers, goes out in one request.
    if (tattoosGroups.Length == 1 || tattoosGroups.All(x => x.Start == x.End))
    {
      _removeRemarkRphs = tattoosGroups;
      return await CallAsync(context, ct).ConfigureAwait(false) != null;
    }
    else
    {
      // Groups are sent in descending Start order, so each request only touches numbers above
      // every group still waiting.
      foreach (var tattoosGroup in tattoosGroups.OrderByDescending(x => x.Start))
      {
        _removeRemarkRphs = new SabreDataHelper.TattoosGroup[] { tattoosGroup };
        // A null reply ends the loop with false. Groups already sent before that point are not
        // resent or restored.
        if (await CallAsync(context, ct).ConfigureAwait(false) == null)
          return false;
      }
    }

    // This is reached only when every request returned a non-null reply.
    return true;
  }
}
