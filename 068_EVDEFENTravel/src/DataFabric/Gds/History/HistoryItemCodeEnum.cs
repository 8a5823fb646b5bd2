namespace EVDEFEN.Travel.DataFabric.Gds.History;

/// <summary>
/// The numbers of the GDS session history items, as stored with each history event.
/// </summary>
public enum HistoryItemCodeEnum
{
    EvaluatingTelvoniaRepriceNoPriceChangeInd = 4079,
    EvaluatingTelvoniaRepriceBoardingClassChanged = 4080,
    ErrorSwitchPcc = 4100,
    ErrorNoSession = 4102,
    ErrorNoCrypticSession = 4103,
    ErrorSwitchPccCryptic = 4104,
    ErrorIgnore = 4107,
    ErrorIgnoreReread = 4112,
    ErrorGetBook = 4113,
    ErrorReread = 4210,
    FatalStopNotificationError = 4225,
}
