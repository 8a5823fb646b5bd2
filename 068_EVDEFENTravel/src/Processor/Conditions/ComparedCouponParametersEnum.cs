using System;

namespace EVDEFEN.Travel.Processor.Conditions;

/// <summary>
/// The bits are not declared in order: AlternativeRoute takes bit 8, bit 18 has no member, and the
/// next free bit is 24.
/// </summary>
[Flags]
public enum ComparedCouponParametersEnum
{
	Undefined = 0,

	SegmentStatus = 1 << 0,

	/// <summary>
	/// код первого двухбуквенного сегмента OperatedBy будет сравнен с включенным в правило.
	/// Остальные двухбуквенные ignore, орсег ignore, арунки ignore.
	/// 
	/// </summary>
	MarketingCarrier = 1 << 1,

	/// <summary>
	/// код первого двухбуквенного сегмента OperatedBy будет сравнен с включенным в правило.
	/// Остальные двухбуквенные ignore, орсег ignore, арунки ignore.
	/// блокируется MarketingCarrier
	/// </summary> 
	FlightNumber = 1 << 2,

	/// <summary>
	/// ResBook Designator
	/// код первого двухбуквенного сегмента OperatedBy будет сравнен с включенным в правило.
	/// Остальные двухбуквенные ignore, орсег ignore, арунки ignore.
	/// </summary>
	ClassOfService = 1 << 3,

	/// <summary>
	/// код первого двухбуквенного сегмента OperatedBy будет сравнен с включенным в правило.
	/// Остальные двухбуквенные ignore, орсег ignore, арунки ignore.
	/// </summary>
	DepartureTime = 1 << 4,

	/// <summary>
	/// код первого двухбуквенного сегмента OperatedBy будет сравнен с включенным в правило.
	/// Остальные двухбуквенные ignore, орсег ignore, арунки ignore.
	/// блокирует DepartureTime
	/// </summary>
	DepartureDate = 1 << 5,

    DepartureButNotCity = 1 << 6,

    DepartureCity = 1 << 7,

	/// <summary>
	/// Если бронь имеет основной маршрут, то проверяются все двухбуквенные сегменты этого маршрута.
	/// Остальные двухбуквенные ignore, орсег ignore, арунки ignore.
	/// </summary>
	SegmentRemoved = 1 << 9,

	EndButNotCity = 1 << 10,

	EndCity = 1 << 11,

	DestinationButNotCity = 1 << 12,

	DestinationCity = 1 << 13,

	ReturnButNotCity = 1 << 14,

	ReturnCity = 1 << 15,

	OriginButNotCity = 1 << 16,

	OriginCity = 1 << 17,

	ArrivalButNotCity = 1 << 19,

	ArrivalCity = 1 << 20,

	ConnectionNumberIncreased = 1<<21,

	ConnectionNumberDecreased = 1<<22,

	/// <summary>
	/// Though declared late, this holds bit 8, between DepartureCity at bit 7 and SegmentRemoved at
	/// bit 9.
	/// </summary>
	AlternativeRoute = 1 << 8,

	BrokenHistory = 1 << 23,

	/// <summary>
	/// 0xffffff sets bits 0 to 23, including the unnamed bit 18, so a flag at bit 24 or higher
	/// falls outside All.
	/// </summary>
	All = 0xffffff,
	// the names below are used by callers in this tree
	None = 16777216,
	ItineraryCompleteExtLogistics = 33554432,
	ItineraryExtLogistics = 67108864,
	SegmentsCountExtLogistics = 134217728,
	ItineraryNew = 268435456,
	TimeChanges = 536870912,
	ItineraryNumber = 1073741824,
}
