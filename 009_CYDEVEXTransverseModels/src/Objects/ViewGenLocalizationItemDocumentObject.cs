/*
 * Holds one record that combines localization columns with item-document columns as a flat set of
 * auto-properties with no logic, so every value is whatever the caller assigns. The properties
 * after IdLocalization carry the GenLocalization prefix and those after IdItemDocument carry the
 * DocItemDocument prefix. Nothing is computed or checked here, so planned and executed pairs,
 * subtotals, totals and percentages are stored independently and can disagree.
 */
namespace CYDEVEX.Transverse.Models.Objects;

public class ViewGenLocalizationItemDocumentObject
{
    public int Id { get; set; }

    public string Uid { get; set; }

    public string Eid { get; set; }

    public int IdUserModifier { get; set; }

    public int IdUserCreator { get; set; }

    /// <summary>
    /// DateTime is a value type, so an unset modification or creation date reads DateTime.MinValue,
    /// not null.
    /// </summary>
    public DateTime DateModification { get; set; }

    public DateTime DateCreation { get; set; }

    public bool Active { get; set; }

    /// <summary>
    /// IdLocalization is a plain int and reads 0 when unset, so it cannot be null. The
    /// GenLocalization members that follow are filled separately and are not tied to it by any code
    /// here.
    /// </summary>
    public int IdLocalization { get; set; }

    public string GenLocalizationLocalizationCode { get; set; }

    public int GenLocalizationIdCatalogStorage { get; set; }

    public int GenLocalizationExistence { get; set; }

    public int GenLocalizationExistenceMaxima { get; set; }

    public string GenLocalizationCmm { get; set; }

    /// <summary>
    /// IdItemDocument and DocItemDocumentIdItemDocument further down are two independent ints;
    /// nothing keeps them equal.
    /// </summary>
    public int IdItemDocument { get; set; }

    public string DocItemDocumentItemDocumentCode { get; set; }

    public double DocItemDocumentHoursOrdinals { get; set; }

    public double DocItemDocumentHoursHolidays { get; set; }

    public double DocItemDocumentHoursNocturnal { get; set; }

    public double DocItemDocumentAmountPlanned { get; set; }

    public double DocItemDocumentAmountExecuted { get; set; }

    /// <summary>
    /// The quantities and hours above are double, while unit values, subtotals, totals and the Iva
    /// and Disc amounts are decimal. C# has no implicit conversion between double and decimal, so
    /// multiplying DocItemDocumentAmountPlanned by this value needs an explicit cast.
    /// </summary>
    public decimal DocItemDocumentValueUnitaryPlanned { get; set; }

    public decimal DocItemDocumentValueUnitaryExecuted { get; set; }

    public decimal DocItemDocumentSubtotalPlanned { get; set; }

    public decimal DocItemDocumentSubtotalExecuted { get; set; }

    public decimal DocItemDocumentTotalPlanned { get; set; }

    public decimal DocItemDocumentTotalExecuted { get; set; }

    public double DocItemDocumentPorciva { get; set; }

    public decimal DocItemDocumentIvaPlanned { get; set; }

    public decimal DocItemDocumentIvaExecuted { get; set; }

    public double DocItemDocumentPorcdto { get; set; }

    public decimal DocItemDocumentDiscPlanned { get; set; }

    public decimal DocItemDocumentDiscExecuted { get; set; }

    public bool DocItemDocumentPayfor { get; set; }

    public bool DocItemDocumentIsUrgent { get; set; }

    /// <summary>
    /// These nullable members start as null and can hold "no value". The plain double members
    /// around them read 0 when unset, which cannot be told apart from a real 0.
    /// </summary>
    public DateTime? DocItemDocumentExpirationWarrantyDd { get; set; }

    public double? DocItemDocumentHoursWarranty { get; set; }

    public double? DocItemDocumentPercentageClient { get; set; }

    public double? DocItemDocumentPercentageDistributor { get; set; }

    public double? DocItemDocumentPercentageMaker { get; set; }

    public bool DocItemDocumentAffectInventory { get; set; }

    public int DocItemDocumentIdDocument { get; set; }

    public int DocItemDocumentIdItemDocument { get; set; }

    public int DocItemDocumentIdCenterCost { get; set; }

    public int DocItemDocumentIdCatalog { get; set; }

    public int DocItemDocumentIdStorage { get; set; }

    public int DocItemDocumentIdIncoterm { get; set; }

    public int DocItemDocumentIdItemDocumentSuperior { get; set; }

    /// <summary>
    /// The cost pair is double even though the matching value and total members are decimal, so
    /// comparing or combining them also needs a cast.
    /// </summary>
    public double DocItemDocumentCostPlanned { get; set; }

    public double DocItemDocumentCostExecuted { get; set; }

    public int DocItemDocumentIdPricelist { get; set; }

    public double? DocItemDocumentVrbase { get; set; }

    public double? DocItemDocumentVrenlist { get; set; }

    public double? DocItemDocumentPorcdiscount { get; set; }

    public double DocItemDocumentQtyAssistant { get; set; }

    public double? DocItemDocumentPercentageMargin { get; set; }

    public double? DocItemDocumentMarginPlanned { get; set; }

    public string DocItemDocumentCmm { get; set; }

    public int DocItemDocumentIdReportTechnical { get; set; }
    
    /// <summary>
    /// Amount is an int, separate from the double DocItemDocumentAmountPlanned and
    /// DocItemDocumentAmountExecuted. A quantity such as 2.5 fits those but would have to be
    /// rounded to go here.
    /// </summary>
    public int Amount { get; set; }
    
    public string Cmm { get; set; }
    
    /// <summary>
    /// The explicit = null initializers give the same start value a string property already has, so
    /// these strings begin null like the others.
    /// </summary>
    public string LocalizationItemDocument { get; set; } = null;

    public string GenLocalizationLocalization { get; set; } = null;

    public string DocItemDocumentItemDocument { get; set; } = null;

    public string DocItemDocumentDetail { get; set; } = null;
    
    public string Multicompany { get; set; } = null;
}
