/*
 * States an order can hold: draft, opened, invoiced, paid or cancelled.
 */
namespace EVDEFEN.Midoffice
{
	public enum OrderStatusEnum
	{
		Draft,
		Opened,
		Invoiced,
		Payed,
		Cancelled
	}

}
