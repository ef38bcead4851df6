/*
 * Holds one line of a maintenance routine as a plain property bag. Beside the shared audit fields
 * it carries standard and tropicalized amounts, an Order position, and catalog, routine,
 * checklist, system and parent-line links.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
    public class CatDetailMaintenanceroutineObject
    {
        public int Id { get; set; }
        public string? Uid { get; set; }
        public string? Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }

        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string? DetailMaintenanceroutineCode { get; set; }
        public string? DetailMaintenanceroutine { get; set; } = null!;
        public double AmountStandard { get; set; }
        /// <summary>
        /// An int with no uniqueness or range check, so equal or negative Order values are
        /// accepted.
        /// </summary>
        public int Order { get; set; }
        public double AmountTropicalized { get; set; }
        public int IdCatalog { get; set; }
        public int IdCatalogMaintenanceroutine { get; set; }
        public int IdTestCheckList { get; set; }
        public int IdSystem { get; set; }
        /// <summary>
        /// Non-nullable, so an unset IdDetailMaintenanceroutineParent reads 0, not null.
        /// </summary>
        public int IdDetailMaintenanceroutineParent { get; set; }
        public string? Cmm { get; set; }
    }
}
