namespace MivoNix.Common;

/// <summary>
/// License kinds. The numbers are the wire numbers of <see cref="MivoNix.Grpc.Proto.LICENSE_TYPE"/>, so the two
/// convert with a plain cast. Values below 50 are process licenses, 50 and up are resources, and 51..69 are
/// reservation-system connections (see <see cref="LicenseTypeEnumExtender"/>).
/// </summary>
public enum LicenseTypeEnum
{
	None = 0,
	DummyProcessor = 1,
	SchemeProcessor = 2,
	TaskProcessor = 3,
	WebStaff = 4,
	WebPax = 5,
	WebApi = 6,
	SchemeInstanceCollector = 7,
	ReportProcessor = 8,
	GdsConnectionInspector = 9,
	ServiceFunctions = 10,
	SchemeProcessorDispatcher = 11,
	TaskProcessorDispatcher = 12,
	ReadyToGoCollector = 13,
	GlobalOptimizationBooster = 14,
	SkyDesk = 15,
	DummyResource = 50,
	TestGdsConnection = 51,
	AmadeusConnection = 52,
	ApolloConnection = 53,
	GalileoConnection = 54,
	SabreConnection = 55,
	WorldspanConnection = 56,
	IxtarelConnection = 57,
	TelvoniaConnection = 58,
	TelvoniaNdcConnection = 59,
	TelvoniaFlxConnection = 60,
	BspSessionConnection = 70,
	// the names below are used by callers in this tree
	Backoffice = 71,
	// GdsSession and Operator are taken as process licences (GetProcessLicenseAsync), so they stand below 50
	GdsSession = 16,
	Full = 73,
	NoRequired = 74,
	// the names below are used by callers in this tree
	Operator = 17,
	// used by 046 EVDEFEN.Travel.BSP
	BspPlugin = 76,
}
