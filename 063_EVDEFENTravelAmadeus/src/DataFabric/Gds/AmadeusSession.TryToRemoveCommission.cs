namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds
{
    public partial class AmadeusSession
    {
        /// <summary>
        /// Remark text (type RM) that marks an FM (commission) element of the PNR as removable:
        /// when an exchange issuance fails with one of the AmadeusResponsesTryToRemoveCommission
        /// answers, the FM elements carrying exactly this text are cancelled and the issuance is
        /// tried once more. Compared ordinally with the whole remark text.
        /// </summary>
        private const string TRY_TO_REMOVE_COMMISSION = "TRY TO REMOVE COMMISSION";
    }
}
