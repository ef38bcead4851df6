/*
 * Holds one flat detail record of a maintenance routine with its amounts, order and the codes and
 * names of the catalog, routine, checklist, system and parent detail it refers to, as settable
 * auto-properties with no behaviour. Every reference id is a non-nullable int, so an unset
 * reference reads as 0, never null, while the paired code and name strings read as null until set.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewCatDetailMaintenanceroutineBaseObject
    {
        //Propiedades del Objeto
        public int Id { get; set; }

        public string Uid { get; set; }

        public string Eid { get; set; }

        public int IdUserModifier { get; set; }

        public int IdUserCreator { get; set; }

        public DateTime DateModification { get; set; }

        public DateTime DateCreation { get; set; }

        public bool Active { get; set; }

        public string DetailMaintenanceroutineCode { get; set; }

        public string DetailMaintenanceroutine { get; set; } = null;

        /// <summary>
        /// Both amounts are doubles defaulting to 0; AmountTropicalized is a separate stored value,
        /// not computed from AmountStandard anywhere here.
        /// </summary>
        public double AmountStandard { get; set; }

        public int Order { get; set; }

        public double AmountTropicalized { get; set; }

        public int IdCatalog { get; set; }

        public string? CatCatalogCatalogCode { get; set; }

        public string? CatCatalogCatalog { get; set; } = null;

        public string? CatCatalogCodeInventory { get; set; } = null;

        public int IdCatalogMaintenanceroutine { get; set; }

        public string? CatCatalogMaintenanceroutineCatalogCode { get; set; }

        public string? CatCatalogMaintenanceroutineCatalogMaintenanceroutine { get; set; } = null;

        public string? CatCatalogMaintenanceroutineCodeInventory { get; set; } = null;

        public int IdTestCheckList { get; set; }

        public string? CatTestCheckListTestCheckListCode { get; set; }

        public string? CatTestCheckListTestCheckList { get; set; } = null;

        public int IdSystem { get; set; }

        public string? CatSystemSystemCode { get; set; }

        public string? CatSystemSystem { get; set; } = null;

        /// <summary>
        /// Its paired strings carry a DetailMaintenanceroutine code and name, the same kinds of
        /// values this record holds for itself; as an int it reads 0, not null, when unset.
        /// </summary>
        public int IdDetailMaintenanceroutineParent { get; set; }

        public string? CatDetailMaintenanceroutineParentDetailMaintenanceroutineCode { get; set; }

        public string? CatDetailMaintenanceroutineParentDetailMaintenanceroutine { get; set; } = null;

        public string Cmm { get; set; }

        public string Multicompany { get; set; } = null;
    }
}
