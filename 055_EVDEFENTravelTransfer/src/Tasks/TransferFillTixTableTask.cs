/*
 * Task that carries only a booking id and names TransferFillTixTableAction as its action type. The
 * id is passed on under the "BookingId" mapping key.
 */
using System;
using System.ComponentModel.DataAnnotations;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.WF;
using EVDEFEN.Processor.WF.Editors;
using BrivoLio;
using EVDEFEN.Tasks;
using EVDEFEN.Travel.Transfer.Processor.Actions;

namespace EVDEFEN.Travel.Transfer.Tasks
{
  public class TransferFillTixTableTask : TaskBase
  {
    
    public TransferFillTixTableTask()
      : base(typeof(TransferFillTixTableAction))
    { }

    public TransferFillTixTableTask(string bookingId)
      : this()
    {
      BookingId = bookingId;
    }
    
    [TaskActionMapping("BookingId")]
    public string BookingId { get; set; }

    public override String Description => "Write tickets info into Transfer tix table";
  }
}
