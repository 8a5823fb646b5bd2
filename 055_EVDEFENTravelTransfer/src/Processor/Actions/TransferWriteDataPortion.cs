/*
 * Holds one piece of text to write, the target field, and whether it goes before, after or instead
 * of it.
 */
namespace EVDEFEN.Travel.Transfer.Processor.Actions
{   
    public class TransferWriteDataPortion
    {
        public TransferWriteDataPortion()
        {
            WriteType = TransferWriteTypeEnum.Before;
            TransferObjectFiledName = TransferObjectFiledNameEnum.BookRemarks;
        }
        /// <summary>
        /// Not set by the constructor, so it stays null until assigned.
        /// </summary>
        public string DataToWrite { get; set; }
        public TransferWriteTypeEnum WriteType { get; set; }
        public TransferObjectFiledNameEnum TransferObjectFiledName { get; set; }

    }
}
