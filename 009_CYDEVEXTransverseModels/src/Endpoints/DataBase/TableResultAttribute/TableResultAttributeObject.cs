/*
 * Record of one attribute value of an object. It carries audit data (creator and modifier ids,
 * creation and modification dates, an active flag) beside the value, its code and the object,
 * attribute and option ids.
 */
namespace CYDEVEX.Transverse.Models.Endpoints.DataBase.TableResultAttribute
{
    public class TableResultAttributeObject
    {
        public int Id { get; set; }
        public string? Uid { get; set; }
        public string? Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string? ObjectAttribute { get; set; }
        public string? ObjectAttributeCode { get; set; }
        public int IdObject { get; set; }
        public int IdAttribute { get; set; }
        public int IdOptionAttribute { get; set; }
    }
}
