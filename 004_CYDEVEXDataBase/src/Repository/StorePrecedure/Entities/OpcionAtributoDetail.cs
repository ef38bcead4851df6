/*
 * Option of attribute IdAtributo with text, code and Orden; IdAtributoChildren and
 * IdDetalleFormularioChildren are nullable, unlike the other ids.
 */
namespace CYDEVEX.DataBase.Repository.StorePrecedure.Entities
{
    public class OpcionAtributoDetail
    {
        public int Id { get; set; }
        public required string OpcionAtributo { get; set; }
        public required string OpcionAtributoCodigo { get; set; }
        public int Orden { get; set; }
        public int IdAtributo { get; set; }
        public int? IdAtributoChildren { get; set; }
        public int? IdDetalleFormularioChildren { get; set; }
    }
}
