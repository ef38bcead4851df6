/*
 * Pairs an integer IdField with an integer IdValue, nothing more.
 */
namespace CYDEVEX.DataBase.Repository.StorePrecedure.Entities
{
    public class IdFieldWithIdValue
    {
        public int IdField { get; set; }
        public int IdValue { get; set; }
    }
}
