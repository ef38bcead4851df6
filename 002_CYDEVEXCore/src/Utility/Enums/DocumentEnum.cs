namespace CYDEVEX.Core.Utility.Enums
{
    public class DocumentEnum
    {
        /// <summary>
        /// Document types by the id of their type record, in the order the document profiles
        /// list them.
        /// </summary>
        public enum DocumentTypeEnum
        {
            Request = 1,
            Workorder = 2,
            Requisition = 3,
            Quotation = 4,
            Entrance = 5,
            Dispatch = 6,
            OrderPurchase = 7,
            Transfer = 8,
            Rental = 9,
            Project = 10,
            Expense = 11
        }
    }
}
