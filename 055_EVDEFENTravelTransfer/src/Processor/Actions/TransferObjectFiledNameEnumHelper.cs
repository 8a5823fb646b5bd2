/*
 * Extension method that turns a field enum value into a dotted label of the form "Book.Member",
 * such as "Book.Option4" or "Book.ProjectName". Values without a case fall back to the enum
 * member's own name.
 */
namespace EVDEFEN.Travel.Transfer.Processor.Actions
{
    public static class TransferObjectFiledNameEnumHelper
    {
        /// <summary>
        /// As an extension it is called as value.ToHumanString(). The compiler picks between this
        /// and the write-type helper's method of the same name by the argument's enum type.
        /// </summary>
        public static string ToHumanString(this TransferObjectFiledNameEnum enumData)
        {
            switch (enumData)
            {
                // Each label is "Book." followed by the enum name minus its "Book" prefix, so
                // BookItinRemarks gives "Book.ItinRemarks". A new member needs its own case here
                // to get the dotted form.
                case TransferObjectFiledNameEnum.BookRemarks:
                    return "Book.Remarks";
                case TransferObjectFiledNameEnum.BookItinRemarks:
                    return "Book.ItinRemarks";
                case TransferObjectFiledNameEnum.BookOption4:
                    return "Book.Option4";
                case TransferObjectFiledNameEnum.BookOption5:
                    return "Book.Option5";
                case TransferObjectFiledNameEnum.BookOption6:
                    return "Book.Option6";
                case TransferObjectFiledNameEnum.BookOption7:
                    return "Book.Option7";
                case TransferObjectFiledNameEnum.BookOption11:
                    return "Book.Option11";
                case TransferObjectFiledNameEnum.BookOption12:
                    return "Book.Option12";
                case TransferObjectFiledNameEnum.BookOption13:
                    return "Book.Option13";
                case TransferObjectFiledNameEnum.BookOption14:
                    return "Book.Option14";
                case TransferObjectFiledNameEnum.BookOption15:
                    return "Book.Option15";
                case TransferObjectFiledNameEnum.BookOption16:
                    return "Book.Option16";
                case TransferObjectFiledNameEnum.BookOption17:
                    return "Book.Option17";
                case TransferObjectFiledNameEnum.BookOption18:
                    return "Book.Option18";
                case TransferObjectFiledNameEnum.BookOption19:
                    return "Book.Option19";
                case TransferObjectFiledNameEnum.BookOption20:
                    return "Book.Option20";         
                case TransferObjectFiledNameEnum.BookProjectName:
                    return "Book.ProjectName";
                case TransferObjectFiledNameEnum.BookAdministrationCode:
                    return "Book.AdministrationCode";
                case TransferObjectFiledNameEnum.BookExternalReference:
                    return "Book.ExternalReference";
                // Enum.ToString gives the member name without the "Book." dot, so a member with no
                // case reads differently from the mapped ones. A number cast to the enum with no
                // named member comes back as its digits, for example "999".
                default:
                    return enumData.ToString();
            }
        }
    }
}
