/*
 * Defines two separate property bags that share Id, ValeCode, IdDocumentWorkorder, Cmm and Vale.
 * The long one adds many DocDocumentWorkorder-prefixed columns beside IdDocumentWorkorder. Neither
 * class has logic or inherits from the other, so moving data between them means copying each
 * shared property by name. Value-type members read as zero, false or DateTime.MinValue when
 * nothing sets them, while nullable ones stay null.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace CYDEVEX.Transverse.Models.DTOs
{
    /// <summary>
    /// Keeps the Id and ValeCode, the IdDocumentWorkorder key with the document code, number,
    /// prefix and identifier, and the Cmm and Vale texts. Every property here also appears, with
    /// the same name and type, in ViewOrtValeDTO.
    /// </summary>
    public class ViewOrtValeBaseDTO
    {
        public int Id { get; set; }

        public string ValeCode { get; set; }

        public int IdDocumentWorkorder { get; set; }

        public string DocDocumentWorkorderDocumentCode { get; set; }

        public int DocDocumentWorkorderDocumentNumber { get; set; }

        public string Cmm { get; set; }

        public string Vale { get; set; } = null;

        public string DocDocumentWorkorderDocumentWorkorder { get; set; } = null;

        public string DocDocumentWorkorderPrefix { get; set; } = null;

        public string DocDocumentWorkorderIdentifier { get; set; } = null;

    }

    /// <summary>
    /// Holds every base member plus the rest of the DocDocumentWorkorder fields. Because it does
    /// not derive from ViewOrtValeBaseDTO, renaming or retyping a shared property in one class
    /// leaves the other unchanged.
    /// </summary>
    public class ViewOrtValeDTO
    {
        public int Id { get; set; }

        public string ValeCode { get; set; }

        public int IdDocumentWorkorder { get; set; }

        public bool DocDocumentWorkorderInWorkshop { get; set; }

        public string DocDocumentWorkorderDiagnosisInitial { get; set; }

        public string DocDocumentWorkorderJobtitle { get; set; }

        public string DocDocumentWorkorderFax { get; set; }

        public string DocDocumentWorkorderEmail { get; set; }

        public string DocDocumentWorkorderAddressLocation { get; set; }

        public double DocDocumentWorkorderDurationDear { get; set; }

        /// <summary>
        /// This is the only nullable DocDocumentWorkorder date, so an absent value stays null here,
        /// while the other dates read as DateTime.MinValue when unset.
        /// </summary>
        public DateTime? DocDocumentWorkorderDateWarrantyDd { get; set; }

        public DateTime DocDocumentWorkorderDateCommitmentDh { get; set; }

        public string DocDocumentWorkorderJobs { get; set; }

        public string DocDocumentWorkorderRecommendations { get; set; }

        public string DocDocumentWorkorderCommitments { get; set; }

        public string DocDocumentWorkorderClaimFactory { get; set; }

        /// <summary>
        /// The client, distributor and maker percentages are nullable doubles, so a reader has to
        /// handle null separately from 0.
        /// </summary>
        public double? DocDocumentWorkorderPercentageClient { get; set; }

        public double? DocDocumentWorkorderPercentageDistributor { get; set; }

        public double? DocDocumentWorkorderPercentageMaker { get; set; }

        /// <summary>
        /// Nullable bool, so null, true and false are three distinct states a consumer must handle.
        /// </summary>
        public bool? DocDocumentWorkorderAccordingMaintenanceroutine { get; set; }

        public bool? DocDocumentWorkorderDistributeCenters { get; set; }

        /// <summary>
        /// These Id fields are plain ints, so an unset one reads as 0 rather than null.
        /// </summary>
        public int DocDocumentWorkorderIdTypeService { get; set; }

        public int DocDocumentWorkorderIdEquipment { get; set; }

        public int DocDocumentWorkorderIdUserCoordinator { get; set; }

        public int DocDocumentWorkorderIdReasonCancellation { get; set; }

        public int DocDocumentWorkorderIdBranch { get; set; }

        public int DocDocumentWorkorderIdSystem { get; set; }

        public int DocDocumentWorkorderIdDepartmentRequest { get; set; }

        public int DocDocumentWorkorderIdContract { get; set; }

        public int DocDocumentWorkorderIdZone { get; set; }

        public string DocDocumentWorkorderCmm { get; set; }

        public string DocDocumentWorkorderDocumentCode { get; set; }

        public int DocDocumentWorkorderDocumentNumber { get; set; }

        /// <summary>
        /// Subtotal, Discount, Iva, Total and Cost, and their Planned counterparts further down,
        /// hold whatever the producer sets. No property computes Total from the others, so keeping
        /// them consistent is up to whoever fills the object.
        /// </summary>
        public double DocDocumentWorkorderSubtotal { get; set; }

        public double DocDocumentWorkorderDiscount { get; set; }

        public double DocDocumentWorkorderIva { get; set; }

        public double DocDocumentWorkorderTotal { get; set; }

        public double DocDocumentWorkorderCost { get; set; }

        public double DocDocumentWorkorderCosteffectiveness { get; set; }

        public double DocDocumentWorkorderTrm { get; set; }

        public DateTime DocDocumentWorkorderDateDh { get; set; }

        public DateTime DocDocumentWorkorderDateSuggestedDh { get; set; }

        public DateTime DocDocumentWorkorderDateClosingDd { get; set; }

        public DateTime DocDocumentWorkorderDateLimitDh { get; set; }

        public int DocDocumentWorkorderIdSubtypeDocument { get; set; }

        public int DocDocumentWorkorderIdThirdClient { get; set; }

        public int DocDocumentWorkorderIdDocument { get; set; }

        public int DocDocumentWorkorderIdThirdSupplier { get; set; }

        public int DocDocumentWorkorderIdPriorityDocument { get; set; }

        public int DocDocumentWorkorderIdCurrency { get; set; }

        public int DocDocumentWorkorderIdStateTypeDocument { get; set; }

        public int DocDocumentWorkorderIdReasonstate { get; set; }

        public double DocDocumentWorkorderSubtotalPlanned { get; set; }

        public double DocDocumentWorkorderDiscountPlanned { get; set; }

        public double DocDocumentWorkorderIvaPlanned { get; set; }

        public double DocDocumentWorkorderTotalPlanned { get; set; }

        public double DocDocumentWorkorderCostPlanned { get; set; }

        public int DocDocumentWorkorderIdUserAssigned { get; set; }

        public int DocDocumentWorkorderIdUserInUse { get; set; }

        /// <summary>
        /// DocDocumentWorkorderCmm1 is its own property, apart from DocDocumentWorkorderCmm and
        /// Cmm, and the three hold independent values.
        /// </summary>
        public string DocDocumentWorkorderCmm1 { get; set; }

        public string Cmm { get; set; }

        /// <summary>
        /// The trailing string properties carry an explicit null initializer, which matches the
        /// default any string property already has, so a caller that never sets them reads null.
        /// </summary>
        public string Vale { get; set; } = null;

        public string DocDocumentWorkorderDocumentWorkorder { get; set; } = null;

        public string DocDocumentWorkorderReasonService { get; set; } = null;

        public string DocDocumentWorkorderContact { get; set; } = null;

        public string DocDocumentWorkorderPhone { get; set; } = null;

        public string DocDocumentWorkorderPrefix { get; set; } = null;

        public string DocDocumentWorkorderIdentifier { get; set; } = null;

    }
}
