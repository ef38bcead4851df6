/*
 * Two unrelated classes with matching members Id, StateThirdCode, Cmm and StateThird. The explicit
 * null initializers change nothing, since a string already defaults to null.
 */
using System.ComponentModel.DataAnnotations;
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewTerStateThirdBaseDTO
    {
        public int Id { get; set; }
        public string StateThirdCode { get; set; }
        public string Cmm { get; set; }
        public string StateThird { get; set; } = null;
    }

    public class ViewTerStateThirdDTO
    {
        public int Id { get; set; }
        public string StateThirdCode { get; set; }
        public string Cmm { get; set; }

        // validaciones extra
        public string StateThird { get; set; } = null;
    }
}
