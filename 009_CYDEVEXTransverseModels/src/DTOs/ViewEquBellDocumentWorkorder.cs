/*
 * Holds two flat data records of public get/set auto-properties with no logic. Every property of
 * ViewEquBellDocumentWorkorderBaseDTO also appears, with the same name and type, in
 * ViewEquBellDocumentWorkorderDTO, which adds an EquBell-prefixed block and a long
 * DocDocumentWorkorder-prefixed block. The two classes share no base type, so one cannot be cast
 * to the other. Moving data between them means copying property by property, and a property added
 * to one is not added to the other.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    /// <summary>
    /// Narrow record in which the integer keys IdBell and IdDocumentWorkorder each sit next to the
    /// code and number members of the same prefix. Nothing checks that a key and those members
    /// match.
    /// </summary>
    public class ViewEquBellDocumentWorkorderBaseDTO
    {
        public int Id { get; set; }
        public int IdBell { get; set; }
        public string EquBellBellCode { get; set; }
        public int IdDocumentWorkorder { get; set; }
        public string DocDocumentWorkorderDocumentCode { get; set; }
        public int DocDocumentWorkorderDocumentNumber { get; set; }
        public string Cmm { get; set; }

        // Optional View-related properties
        public string BellDocumentWorkorder { get; set; } = null;
        /// <summary>
        /// As in the wider class, these string members start null both by initializer and by
        /// default. Callers cannot tell an unset value from one assigned null.
        /// </summary>
        public string EquBellBell { get; set; } = null;
        public string DocDocumentWorkorderDocumentWorkorder { get; set; } = null;
        public string DocDocumentWorkorderPrefix { get; set; } = null;
        public string DocDocumentWorkorderIdentifier { get; set; } = null;
    }


    /// <summary>
    /// Wide record in which IdBell and IdDocumentWorkorder are followed by EquBell- and
    /// DocDocumentWorkorder-prefixed members. Keeping the members shared with the Base class
    /// identical in name and type keeps that class a true subset of this one.
    /// </summary>
    public class ViewEquBellDocumentWorkorderDTO
    {
        #region Members

        public int Id { get; set; }
        public int IdBell { get; set; }
        public string EquBellBellCode { get; set; }
        public DateTime EquBellDateStartDd { get; set; }
        public DateTime EquBellEndDateDd { get; set; }
        public bool EquBellAlive { get; set; }
        public int EquBellIdThird { get; set; }
        public int EquBellIdCatalogMaintenanceroutine { get; set; }

        public string EquBellCmm { get; set; }

        public int IdDocumentWorkorder { get; set; }

        public bool DocDocumentWorkorderInWorkshop { get; set; }

        public string DocDocumentWorkorderDiagnosisInitial { get; set; }

        public string DocDocumentWorkorderJobtitle { get; set; }

        public string DocDocumentWorkorderFax { get; set; }

        public string DocDocumentWorkorderEmail { get; set; }

        public string DocDocumentWorkorderAddressLocation { get; set; }

        public double DocDocumentWorkorderDurationDear { get; set; }

        /// <summary>
        /// DateWarrantyDd is the only nullable date in this class. The other dates are plain
        /// DateTime and read DateTime.MinValue when unset, so only here does null mark a missing
        /// value.
        /// </summary>
        public DateTime? DocDocumentWorkorderDateWarrantyDd { get; set; }

        public DateTime DocDocumentWorkorderDateCommitmentDh { get; set; }

        public string DocDocumentWorkorderJobs { get; set; }

        public string DocDocumentWorkorderRecommendations { get; set; }

        public string DocDocumentWorkorderCommitments { get; set; }

        public string DocDocumentWorkorderClaimFactory { get; set; }

        /// <summary>
        /// PercentageClient, PercentageDistributor and PercentageMaker are double? and can each be
        /// null independently. The class does not require them to sum to any total, so a reader
        /// summing them must decide how to treat null; for example, 40 + null + 60 with ?? 0
        /// applied to each gives 100.
        /// </summary>
        public double? DocDocumentWorkorderPercentageClient { get; set; }

        public double? DocDocumentWorkorderPercentageDistributor { get; set; }

        public double? DocDocumentWorkorderPercentageMaker { get; set; }

        public bool? DocDocumentWorkorderAccordingMaintenanceroutine { get; set; }

        public bool? DocDocumentWorkorderDistributeCenters { get; set; }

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
        /// Subtotal, Discount, Iva, Total and their Planned counterparts are independent doubles.
        /// Nothing here computes Total from the others, so they agree only if whatever fills them
        /// makes them agree.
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

        public string DocDocumentWorkorderCmm1 { get; set; }

        public string Cmm { get; set; }

        public string BellDocumentWorkorder { get; set; } = null;

        public string EquBellBell { get; set; } = null;

        public string EquBellDetailBell { get; set; } = null;

        public string DocDocumentWorkorderDocumentWorkorder { get; set; } = null;

        public string DocDocumentWorkorderReasonService { get; set; } = null;

        public string DocDocumentWorkorderContact { get; set; } = null;

        public string DocDocumentWorkorderPhone { get; set; } = null;

        public string DocDocumentWorkorderPrefix { get; set; } = null;

        public string DocDocumentWorkorderIdentifier { get; set; } = null;

        #endregion Members
    }
}
