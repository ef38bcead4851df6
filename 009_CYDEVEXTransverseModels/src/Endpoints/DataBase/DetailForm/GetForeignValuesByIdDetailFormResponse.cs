/*
 * Single-record response pairing a detail form id with a value id.
 */
namespace CYDEVEX.Transverse.Models.Endpoints.DataBase.DetailForm
{
    public class GetForeignValuesByIdDetailFormResponse
    {
        public int IdDetailForm { get; set; }
        public int IdValue { get; set; }
    }
}
