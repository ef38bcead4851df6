/*
 * Widens DocDocumentContractDTO into one flat read shape. It repeats every member of that class
 * with the same types, then adds members carrying the DocDocumentContract prefix, grouped around
 * integer Id members. Each Id member is followed by string members whose names repeat its prefix,
 * so code reading them must pair them by name rather than by nesting. Any member left unset keeps
 * its type's default.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewDocDocumentContractBaseDTO
    {
        public int Id { get; set; }

        public decimal? TotalContract { get; set; }

        public decimal? Budget { get; set; }

        public DateTime DateStartDd { get; set; }

        public DateTime? DateEndDd { get; set; }

        public int? DaysCompliance { get; set; }

        public string Conditions { get; set; } = null!;

        public int IdPeriodContract { get; set; }

        /// <summary>
        /// This member sits between IdPeriodContract and Cmm but has no counterpart in
        /// DocDocumentContractDTO.
        /// </summary>
        public string CntPeriodContractPeriodContractCode { get; set; } = null!;

        public string Cmm { get; set; } = null!;

        public string DocumentContract { get; set; } = null!;

        public string Number { get; set; } = null!;

        public string CntPeriodContractPeriodContract { get; set; } = null!;

        /// <summary>
        /// From here on every member carries the DocDocumentContract prefix, set apart from the
        /// leading members that match DocDocumentContractDTO.
        /// </summary>
        public string DocDocumentContractDocumentCode { get; set; } = null!;

        public int DocDocumentContractDocumentNumber { get; set; }

        public string DocDocumentContractPrefix { get; set; } = null!;

        /// <summary>
        /// These amounts are double, while TotalContract and Budget above are decimal?, so
        /// combining them needs an explicit cast and a null check on the decimal side.
        /// </summary>
        public double DocDocumentContractSubtotal { get; set; }

        public double DocDocumentContractDiscount { get; set; }

        public double DocDocumentContractIva { get; set; }

        public double DocDocumentContractTotal { get; set; }

        public double DocDocumentContractCost { get; set; }

        public double DocDocumentContractCosteffectiveness { get; set; }

        public double DocDocumentContractTrm { get; set; }

        /// <summary>
        /// Non-nullable DateTime members hold DateTime.MinValue when left unset, so an absent date
        /// can't be told apart from that value.
        /// </summary>
        public DateTime DocDocumentContractDateDh { get; set; }

        public DateTime DocDocumentContractDateSuggestedDh { get; set; }

        public DateTime DocDocumentContractDateClosingDd { get; set; }

        public DateTime DocDocumentContractDateLimitDh { get; set; }

        /// <summary>
        /// Each Id integer defaults to zero when unset, and its code and name strings stay null
        /// despite the non-nullable annotation, because null! only silences the compiler.
        /// </summary>
        public int DocDocumentContractIdSubtypeDocument { get; set; }

        public string DocDocumentContractDocSubtypeDocumentSubtypeDocumentCode { get; set; } = null!;

        public string DocDocumentContractDocSubtypeDocumentSubtypeDocument { get; set; } = null!;

        public string DocDocumentContractDocSubtypeDocumentPrefix { get; set; } = null!;

        public int DocDocumentContractIdThirdClient { get; set; }

        public string DocDocumentContractTerThirdClientThirdCode { get; set; } = null!;

        public string DocDocumentContractTerThirdClientThird { get; set; } = null!;

        public string DocDocumentContractTerThirdClientThirdNit { get; set; } = null!;

        /// <summary>
        /// The DocDocumentParent members below sit with this id, and their names use Parent where
        /// the id's name does not.
        /// </summary>
        public int DocDocumentContractIdDocument { get; set; }

        public string DocDocumentContractDocDocumentParentDocumentCode { get; set; } = null!;

        public int DocDocumentContractDocDocumentParentDocumentNumber { get; set; }

        public string DocDocumentContractDocDocumentParentDocument { get; set; } = null!;

        public string DocDocumentContractDocDocumentParentPrefix { get; set; } = null!;

        public string DocDocumentContractDocDocumentParentIdentifier { get; set; } = null!;

        /// <summary>
        /// The supplier members mirror the client block above member for member: an id, then code,
        /// name and Nit strings.
        /// </summary>
        public int DocDocumentContractIdThirdSupplier { get; set; }

        public string DocDocumentContractTerThirdSupplierThirdCode { get; set; } = null!;

        public string DocDocumentContractTerThirdSupplierThird { get; set; } = null!;

        public string DocDocumentContractTerThirdSupplierThirdNit { get; set; } = null!;

        public int DocDocumentContractIdPriorityDocument { get; set; }

        public string DocDocumentContractDocPriorityDocumentPriorityDocumentCode { get; set; } = null!;

        public string DocDocumentContractDocPriorityDocumentPriorityDocument { get; set; } = null!;

        public int DocDocumentContractIdCurrency { get; set; }

        public string DocDocumentContractGenCurrencyCurrencyCode { get; set; } = null!;

        public string DocDocumentContractGenCurrencyCurrency { get; set; } = null!;

        public int DocDocumentContractIdStateTypeDocument { get; set; }

        public string DocDocumentContractDocStateTypeDocumentStateTypeDocumentCode { get; set; } = null!;

        public string DocDocumentContractDocStateTypeDocumentStateTypeDocument { get; set; } = null!;

        public int DocDocumentContractIdReasonstate { get; set; }

        public string DocDocumentContractDocReasonstateReasonstateCode { get; set; } = null!;

        public string DocDocumentContractDocReasonstateReasonstate { get; set; } = null!;

        /// <summary>
        /// The assigned-user and in-use-user blocks share one shape: an id, then user code, user
        /// name and identification.
        /// </summary>
        public int DocDocumentContractIdUserAssigned { get; set; }

        public string DocDocumentContractSegUserAssignedUserCode { get; set; } = null!;

        public string DocDocumentContractSegUserAssignedUser { get; set; } = null!;

        public string DocDocumentContractSegUserAssignedIdentification { get; set; } = null!;

        public int DocDocumentContractIdUserInUse { get; set; }

        public string DocDocumentContractSegUserInUseUserCode { get; set; } = null!;

        public string DocDocumentContractSegUserInUseUser { get; set; } = null!;

        public string DocDocumentContractSegUserInUseIdentification { get; set; } = null!;

        /// <summary>
        /// Identifier appears twice in this shape: here for the document itself, and above under
        /// DocDocumentParent for the related one.
        /// </summary>
        public string DocDocumentContractIdentifier { get; set; } = null!;
    }
}
