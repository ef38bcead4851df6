/*
 * A small flat get/set record with no logic. It holds the row fields, then three int ids
 * (IdEquipment, IdItemDocument, IdCatalog), each followed by a prefixed code string, and finally
 * prefixed strings that start as null. Because the ids are non-nullable, an unset id reads 0.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects;

public class ViewEquEquipmentItemDocumentBaseObject
{
    public int Id { get; set; }
    public String Uid { get; set; }
    public String Eid { get; set; }
    public int IdUserModifier { get; set; }
    public int IdUserCreator { get; set; }
    public DateTime DateModification { get; set; }
    public DateTime DateCreation { get; set; }
    public bool Active { get; set; }
    public int IdEquipment { get; set; }
    public String EquEquipmentEquipmentCode { get; set; }
    public int IdItemDocument { get; set; }
    public String DocItemDocumentItemDocumentCode { get; set; }
    public int IdCatalog { get; set; }
    public String CatCatalogCatalogCode { get; set; }
    public String Cmm { get; set; }
    public String EquipmentItemDocument { get; set; } = null;
    public String EquEquipmentEquipment { get; set; } = null;
    public String EquEquipmentEquipmentSerial { get; set; } = null;
    public String DocItemDocumentItemDocument { get; set; } = null;
    public String CatCatalogCatalog { get; set; } = null;
    public String CatCatalogCodeInventory { get; set; } = null;
    public String Multicompany { get; set; } = null;

}
