/*
 * How the operational PCC is picked: Fixed, BackupByObjectPcc, or ObjectPcc.
 */
namespace EVDEFEN.Travel.Processor.WF;

public enum OperationalPccSelectorEnum
{
    Fixed,
	
	BackupByObjectPcc,

    ObjectPcc
}
