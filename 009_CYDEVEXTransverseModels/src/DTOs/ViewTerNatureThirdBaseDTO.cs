/*
 * Two separate classes with identical members Id, NatureThirdCode, Cmm and NatureThird. No
 * inheritance links them, so mapping one to the other means copying each property.
 */
using System.ComponentModel.DataAnnotations;
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewTerNatureThirdBaseDTO
    {
        public int Id { get; set; }
        public string NatureThirdCode { get; set; }
        public string Cmm { get; set; }
        public string NatureThird { get; set; } = null;
    }

    public class ViewTerNatureThirdDTO
    {
        public int Id { get; set; }
        public string NatureThirdCode { get; set; }
        public string Cmm { get; set; }

        // validaciones extra
        public string NatureThird { get; set; } = null;
    }


}
