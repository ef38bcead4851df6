/*
 * Links one contract to one catalog entry in flat form: the quantities Included, Consumed and
 * Balance, a PriceSale, free-text Grades, the keys IdContract and IdCatalog with one code from
 * each, and display strings after the Faced data marker.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects;

public class ViewCntContractCatalogBaseObject
{
    public int Id { get; set; }
    public string Uid { get; set; }
    public string Eid { get; set; }
    public int IdUserModifier { get; set; }
    public int IdUserCreator { get; set; }
    public DateTime DateModification { get; set; }
    public DateTime DateCreation { get; set; }
    public bool Active { get; set; }
    /// <summary>
    /// The three quantities are double? while PriceSale is decimal?. C# has no implicit conversion
    /// between double and decimal, so mixing them in arithmetic needs an explicit cast.
    /// </summary>
    public double? Included { get; set; }
    public double? Consumed { get; set; }
    public double? Balance { get; set; }
    public decimal? PriceSale { get; set; }
    public string Grades { get; set; }
    public int IdContract { get; set; }
    public string CntContractContractCode { get; set; }
    public int IdCatalog { get; set; }
    public string CatCatalogCatalogCode { get; set; }
    public string Cmm { get; set; }
    //Faced data
    public string ContractCatalog { get; set; } = null;
    public string CntContractContract { get; set; } = null;
    public string CntContractNumber { get; set; } = null;
    public string CatCatalogCatalog { get; set; } = null;
    public string CatCatalogCodeInventory { get; set; } = null;
    public string Multicompany { get; set; } = null;
}
