/*
 * An immutable set of three integer counts, total, used and offline, fixed at construction.
 */
namespace MivoNix.Common;

public class Counters
{
	public Counters(int total, int used, int offline)
	{
		Total = total;
		Used = used;
		Offline = offline;
	}

	public int Total { get; }

	public int Used { get; }

	public int Offline { get; }
}
