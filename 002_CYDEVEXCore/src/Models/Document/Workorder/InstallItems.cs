/*
 * Input model for installing items against a work order. It holds the required full work-order
 * view, the report, dispatch-subtype and equipment ids, and a required list of Item lines. Each
 * Item has a catalog, storage and amount, and its own optional equipment id.
 */
using CYDEVEX.Transverse.Models.Objects;
using System.Collections.Generic;
namespace CYDEVEX.Core.Models.Document.Workorder
{
    public class InstallItems
    {
        public class Input
        {
            public required ViewDocDocumentWorkorderFullObject DocumentWorkorder { get; set; }
            public int IdTechnicalReport { get; set; }
            public int IdSubtypeDocumentDispatch { get; set; }
            public int IdEquipment { get; set; }
            public required List<Item> Items { get; set; }
        }
        public class Item
        {
            public int IdCatalog { get; set; }
            public int IdStorage { get; set; }
            public double Amount { get; set; }
            public int? IdEquipment { get; set; }
        }
    }
}
