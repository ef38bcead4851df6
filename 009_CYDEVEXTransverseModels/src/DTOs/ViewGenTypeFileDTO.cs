/*
 * Same four members as ViewGenTypeFileBaseDTO, with no shared base type.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewGenTypeFileDTO
    {
        public int Id { get; set; }
        public string TypeFileCode { get; set; }
        public string Cmm { get; set; }
        public string TypeFile { get; set; } = null;
    }
}
