/*
 * Row linking IdObjeto to attribute IdAtributo and option IdOpcionAtributo, with ObjetoAtributo
 * text and code, creating and modifying user ids with their dates, an Active flag, and optional
 * Uid and Eid strings.
 */
namespace CYDEVEX.DataBase.Repository.StorePrecedure.Entities
{
    public class TableResultAttribute
    {
        public int Id { get; set; }
        public string? Uid { get; set; }
        public string? Eid { get; set; }
        public int IdUsuarioModifico { get; set; }
        public int IdUsuarioCreo { get; set; }
        public DateTime FechaModificacion { get; set; }
        public DateTime FechaCreacion { get; set; }
        public bool Active { get; set; }
        public string? ObjetoAtributo { get; set; }
        public string? ObjetoAtributoCodigo { get; set; }
        public int IdObjeto { get; set; }
        public int IdAtributo { get; set; }
        public int IdOpcionAtributo { get; set; }
    }
}
