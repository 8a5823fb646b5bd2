/*
 * Internal task that carries a booking id and a list of TransferWriteDataPortion items, and names
 * WriteDataToTransferFieldAction as its action. Both values are mapped by key, "BookingId" and
 * "TransferDataPortions". The constructor keeps the list reference it is given.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using BrivoLio;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.WF;
using EVDEFEN.Processor.WF.Editors;
using EVDEFEN.Tasks;
using EVDEFEN.Travel.Transfer.Processor.Actions;

namespace EVDEFEN.Travel.Transfer.Tasks
{
  class WriteDataToTransferFieldTask : TaskBase
  {
    public WriteDataToTransferFieldTask()
      : base(typeof(WriteDataToTransferFieldAction))
    {  }

    public WriteDataToTransferFieldTask(string bookingId, List<TransferWriteDataPortion> transferDataPortions)
      : this()
    {
      TransferDataPortions = transferDataPortions;
      BookingId = bookingId;
    }
    
    [TaskActionMapping("TransferDataPortions")]
    public List<TransferWriteDataPortion> TransferDataPortions { get; set; }
    
    [TaskActionMapping("BookingId")]
    public string BookingId { get; set; }

    public override String Description => "Write data to fields of Book table (Transfer backoffice)";
  }
}
