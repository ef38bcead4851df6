/*
 * Row for one IdDetalleFormulario with its name, Orden and IdTipoDato, plus attribute and object
 * ids; IdOpcionesAtributo is a nullable string, unlike the integer ids.
 */
namespace CYDEVEX.DataBase.Repository.StorePrecedure.Entities
{
    public class TableResultAttributeBasic
    {
        public int IdDetalleFormulario { get; set; }
        public string? DetalleFormulario { get; set; }
        public int Orden { get; set; }
        public int IdTipoDato { get; set; }
        public int IdAtributo { get; set; }
        public string? ObjetoAtributo { get; set; }
        public int IdObjeto { get; set; }
        public string? IdOpcionesAtributo { get; set; }
    }
}
