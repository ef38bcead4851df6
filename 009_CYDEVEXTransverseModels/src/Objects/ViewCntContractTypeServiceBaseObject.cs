/*
 * Links one contract to one service type and one price list in flat form: the keys IdContract,
 * IdTypeService and IdListPrice, each with one code from its row, plus Cmm and display strings
 * after the Faced data marker.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects;

public class ViewCntContractTypeServiceBaseObject
{
    public int Id { get; set; }
    public string Uid { get; set; }
    public string Eid { get; set; }
    public int IdUserModifier { get; set; }
    public int IdUserCreator { get; set; }
    public DateTime DateModification { get; set; }
    public DateTime DateCreation { get; set; }
    public bool Active { get; set; }
    public int IdContract { get; set; }
    public string CntContractContractCode { get; set; }
    public int IdTypeService { get; set; }
    public string GenTypeServiceTypeServiceCode { get; set; }
    /// <summary>
    /// IdListPrice is a plain int, so a link with no price list reads 0 rather than null.
    /// </summary>
    public int IdListPrice { get; set; }
    public string CatListPriceListPriceCode { get; set; }
    public string Cmm { get; set; }
    //Faced data
    public string ContractTypeService { get; set; } = null;
    public string CntContractContract { get; set; } = null;
    public string CntContractNumber { get; set; } = null;
    public string GenTypeServiceTypeService { get; set; } = null;
    public string CatListPriceListPrice { get; set; } = null;
    public string Multicompany { get; set; } = null;
}
