/*
 * Single-record response linking a dependent detail form and column to an independent detail form
 * and column.
 */
namespace CYDEVEX.Transverse.Models.Endpoints.DataBase.DetailForm
{
    public class GetDependentFiltersByIdFormResponse
    {
        public int IdDetailFormDependent { get; set; }
        public int IdColumnDependent { get; set; }
        public int IdDetailFormIndependent { get; set; }
        public int IdColumnIndependent { get; set; }
    }
}
