/*
 * Extends the fee view entity with nine nullable strings for the equipment attributes that
 * ViewCatFeeConfiguration maps to varchar(500) columns cat_catalogo.equipo_atributo_1 through _9.
 * A null means the view returned no value.
 */
using System;

namespace CYDEVEX.DataBase.Repository.Entities;

public partial class ViewCatFee : ViewCatFeeObject
{
    public string? CatCatalogEquipmentAttribute1 { get; set; }

    public string? CatCatalogEquipmentAttribute2 { get; set; }

    public string? CatCatalogEquipmentAttribute3 { get; set; }

    public string? CatCatalogEquipmentAttribute4 { get; set; }

    public string? CatCatalogEquipmentAttribute5 { get; set; }

    public string? CatCatalogEquipmentAttribute6 { get; set; }

    public string? CatCatalogEquipmentAttribute7 { get; set; }

    public string? CatCatalogEquipmentAttribute8 { get; set; }

    public string? CatCatalogEquipmentAttribute9 { get; set; }

}
