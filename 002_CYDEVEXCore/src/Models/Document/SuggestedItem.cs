/*
 * One suggested line: a catalog id and a double amount.
 */
namespace CYDEVEX.Core.Models.Document
{
    public class SuggestedItem
    {
        public int IdCatalog { get; set; }
        public double Amount { get; set; }
    }
}
