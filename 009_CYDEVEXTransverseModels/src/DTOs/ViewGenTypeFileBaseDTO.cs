/*
 * Holds a file-type row: id, code, Cmm text and a TypeFile string that starts null.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewGenTypeFileBaseDTO
    {
        public int Id { get; set; }
        public string TypeFileCode { get; set; }
        public string Cmm { get; set; }
        public string TypeFile { get; set; } = null;
    }
}
