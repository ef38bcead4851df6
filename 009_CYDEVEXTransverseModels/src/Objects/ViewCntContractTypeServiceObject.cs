/*
 * Holds one flat record of auto-properties with no logic, validation or constructor, so any code
 * may read or overwrite each value on its own. Identifier, audit and flag values come first. Then
 * come groups prefixed CntContract, GenTypeService and CatListPrice, each beside its own Id
 * property, followed by strings initialised to null. Nothing links the Id values to their prefixed
 * groups, so the code that fills the object has to keep them consistent.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewCntContractTypeServiceObject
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
        /// <summary>
        /// Nullable decimals let an absent amount stay null instead of reading as 0, so consumers
        /// must handle null before doing arithmetic with them.
        /// </summary>
        public decimal? CntContractTotalContract { get; set; }
        public decimal? CntContractBudget { get; set; }
        /// <summary>
        /// Unlike the nullable end date below, this start date cannot be null; an object built
        /// without setting it holds DateTime.MinValue.
        /// </summary>
        public DateTime CntContractDateStartDd { get; set; }
        public DateTime? CntContractDateEndDd { get; set; }
        public int? CntContractDaysCompliance { get; set; }
        public string CntContractConditions { get; set; }
        public int CntContractIdPeriodContract { get; set; }
        public int CntContractIdThird { get; set; }
        public int CntContractIdTypeService { get; set; }
        public int CntContractIdTypeContract { get; set; }
        public int CntContractIdThirdService { get; set; }
        public int CntContractIdSubtypeDocument { get; set; }
        public int CntContractIdDepartmentRequest { get; set; }
        public int CntContractIdUserCoordinator { get; set; }
        public int CntContractIdDocumentRental { get; set; }
        public int CntContractIdStateTypeDocumentInitial { get; set; }
        public int CntContractIdSubtypeDocumentRequest { get; set; }
        public string CntContractCmm { get; set; }
        public int IdTypeService { get; set; }
        public string GenTypeServiceTypeServiceCode { get; set; }
        public bool? GenTypeServiceHasWarranty { get; set; }
        public int? GenTypeServiceDaysWarranty { get; set; }
        public string GenTypeServiceCmm { get; set; }
        public int IdListPrice { get; set; }
        public string CatListPriceListPriceCode { get; set; }
        /// <summary>
        /// Stored as double while the amounts above are decimal, so combining them in C# needs an
        /// explicit cast, for example (decimal)CatListPricePercentageDiscount.
        /// </summary>
        public double CatListPricePercentageDiscount { get; set; }
        public bool CatListPriceIsPrivate { get; set; }
        public int CatListPriceIdCurrency { get; set; }
        public bool? CatListPriceForPurchase { get; set; }
        public string CatListPriceCmm { get; set; }
        public string Cmm { get; set; }
        public string ContractTypeService { get; set; } = null;

        public string CntContractContract { get; set; } = null;

        public string CntContractNumber { get; set; } = null;

        public string GenTypeServiceTypeService { get; set; } = null;

        public string CatListPriceListPrice { get; set; } = null;

        public string Multicompany { get; set; } = null;
    }
}
