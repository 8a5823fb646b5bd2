namespace EVDEFEN.Travel.Variables
{
    /// <summary>
    /// Implicit values from 0 in declaration order; append new usage types at the end so stored
    /// numbers stay the same.
    /// </summary>
    public enum VariableUsageTypeEnum : int
    {
        /// <summary>
        /// For incoming emails.
        /// </summary>
        EmailTemplate,

        /// <summary>
        /// For topics of emails we build.
        /// </summary>
        TopicTemplate,

        /// <summary>
        /// For templates for invoice.
        /// </summary>
        InvoiceTemplate,

        /// <summary>
        /// For office personel constants.
        /// </summary>
        OfficeAgent
    }
}
