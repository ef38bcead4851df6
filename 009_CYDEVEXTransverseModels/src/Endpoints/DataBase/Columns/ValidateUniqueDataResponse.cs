/*
 * Response listing column ids as plain integers.
 */
namespace CYDEVEX.Transverse.Models.Endpoints.DataBase.Columns
{
    public class ValidateUniqueDataResponse
    {
        public required List<int> Columns { get; set; }
    }
}
