/*
 * Single option of an attribute, with its text, code, order and owning attribute id. Children
 * lists the attributes or detail forms hanging from this option.
 */
namespace CYDEVEX.Transverse.Models.Endpoints.DataBase.OptionAttribute
{
    public class GetByIdAttributeAndIdFormResponse
    {
        public int Id { get; set; }
        public required string OptionAttribute { get; set; }
        public required string OptionAttributeCode { get; set; }
        public int Order { get; set; }
        public int IdAttribute { get; set; }
        public required List<ChildrenGBIAAIFR> Children { get; set; }
    }

    public class ChildrenGBIAAIFR
    {
        /// <summary>
        /// Both ids are nullable, so each child entry can fill just one of them.
        /// </summary>
        public int? IdAttribute { get; set; }
        public int? IdDetailForm { get; set; }
    }
}
