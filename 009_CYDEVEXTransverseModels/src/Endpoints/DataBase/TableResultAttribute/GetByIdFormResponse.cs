/*
 * Response listing the attributes of a form's table result. Each entry names a detail form, its
 * order, a data type id, an attribute id, an object id and the object's attribute value.
 */
namespace CYDEVEX.Transverse.Models.Endpoints.DataBase.TableResultAttribute
{
    public class GetByIdFormResponse
    {
        public required List<AttributeGBIFR> Attributes { get; set; }
    }

    public class AttributeGBIFR
    {
        public int IdDetailForm { get; set; }
        public string? DetailForm { get; set; }
        public int Order { get; set; }
        public int IdTypeData { get; set; }
        public int IdAttribute { get; set; }
        public string? ObjectAttribute { get; set; }
        public int IdObject { get; set; }
        /// <summary>
        /// Kept as a nullable string rather than an int.
        /// </summary>
        public string? IdOptionsAttribute { get; set; }
    }
}
