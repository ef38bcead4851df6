/*
 * Flat checklist row: item, section and range texts, an integer Type, option lists, ordering and
 * flags, tied to IdList.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
    public class VChecklistAllObject
    {
        public int Id { get; set; }
        public string Item { get; set; } = null;
        public string Section { get; set; } = null;
        public string Range { get; set; } = null;
        public int Type { get; set; }
        /// <summary>
        /// Both option lists are single strings, and this type sets no format for them.
        /// </summary>
        public string IdsOptions { get; set; }
        public string TextsOptions { get; set; }
        public bool IsVariable { get; set; }
        public int Order { get; set; }
        public bool Mandatory { get; set; }
        public int IdList { get; set; }
    }
}
