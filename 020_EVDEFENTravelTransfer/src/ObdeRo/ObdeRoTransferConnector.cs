/*
 * Extends the base back-office workflow with two ObdeRo invoice steps, and looks up a client's
 * member number by account through the default back-office connection.
 */
using System.Collections.Generic;
using System.Linq;
using EVDEFEN.Travel.DataFabric;
using BrivoLio;
using Serilog;
using BelbeRix;
using EVDEFEN.Travel.Transfer.ObdeRo.Processor.WF;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Travel.Transfer.ObdeRo
{
    public class ObdeRoTransferConnector : TransferConnector
    {
        #region WF
        public override List<EVDEFEN.Processor.WF.Step> GetWfStepsForBackoffice(SchemeType scheme)
        {
            List<EVDEFEN.Processor.WF.Step> steps = new List<EVDEFEN.Processor.WF.Step>();

            steps.AddRange(base.GetWfStepsForBackoffice(scheme));

            // These are appended after the base steps, so the create-invoice step comes before the
            // make-invoice step.
            steps.Add(new StepCreateObdeRoInvoiceAction());
            steps.Add(new StepMakeObdeRoInvoiceAction());

            return steps;
        }
        #endregion

        internal static int GetMemberNo(DataContext context, string accountnum)
        {
            int memberno = 0;

            using (var cmd = ((TransferConnector)BackofficeAppConnector.Default).GetOpenedConnection(context)
                .Command("select top 1 memberno from client where custacc = @accountnum and active = 1 order by memberno desc")
                .Parameter("@accountnum", accountnum))
            {
                // If no row is found, the scalar is null and the result falls back to 0. If
                // several active rows match, the highest memberno is returned.
                memberno = (int?)cmd.ExecuteScalar() ?? 0;
                return memberno;
            }
        }

    }
}
