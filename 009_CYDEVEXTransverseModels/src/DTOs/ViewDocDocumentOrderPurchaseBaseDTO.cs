namespace CYDEVEX.Transverse.Models.DTOs
{
    /// <summary>
    /// Flattened purchase-order row. Delivery, payment and branch fields sit beside document
    /// columns prefixed DocDocumentOrderPurchase, and each linked record (subtype, client, parent
    /// document, supplier, priority, currency, state, reason, assigned user, user in use) appears
    /// as an id plus its code. The texts after DocumentOrderPurchase default to null and stay null
    /// unless a caller or mapping fills them. Because the foreign-key ids are plain int, an absent
    /// link reads as 0 rather than null, and callers must treat 0 as no link. The same holds for
    /// DatePayDd and the DateDh and Dd dates, which read DateTime.MinValue when unset. Since
    /// related columns are matched by name, renaming any one of them drops it from the flattened
    /// output without a compile error, so names need to stay in step with their source.
    /// </summary>
    public class ViewDocDocumentOrderPurchaseBaseDTO
    {
        /// <summary>Campo para Id</summary>
        public int Id { get; set; } = default!;
        /// <summary>Campo para PhoneDelivery</summary>
        public string? PhoneDelivery { get; set; } = default!;
        /// <summary>Campo para AddressDelivery</summary>
        public string? AddressDelivery { get; set; } = default!;
        /// <summary>Campo para Subject</summary>
        public string? Subject { get; set; } = default!;
        /// <summary>Campo para Observations</summary>
        public string? Observations { get; set; } = default!;
        /// <summary>Campo para DatePayDd</summary>
        public DateTime DatePayDd { get; set; } = default!;
        /// <summary>Campo para Applicant</summary>
        public string? Applicant { get; set; } = default!;
        /// <summary>Campo para IdShapePay</summary>
        public int IdShapePay { get; set; } = default!;
        /// <summary>Campo para DocShapePayShapePayCode</summary>
        public string? DocShapePayShapePayCode { get; set; } = default!;
        /// <summary>Campo para IdBranch</summary>
        public int IdBranch { get; set; } = default!;
        /// <summary>Campo para TerBranchBranchCode</summary>
        public string? TerBranchBranchCode { get; set; } = default!;
        /// <summary>Campo para Cmm</summary>
        public string? Cmm { get; set; } = default!;
        /// <summary>Campo para DocDocumentOrderPurchaseDocumentCode</summary>
        public string? DocDocumentOrderPurchaseDocumentCode { get; set; } = default!;
        /// <summary>Campo para DocDocumentOrderPurchaseDocumentNumber</summary>
        public int DocDocumentOrderPurchaseDocumentNumber { get; set; } = default!;
        /// <summary>Campo para DocDocumentOrderPurchaseSubtotal</summary>
        public double DocDocumentOrderPurchaseSubtotal { get; set; } = default!;
        /// <summary>Campo para DocDocumentOrderPurchaseDiscount</summary>
        public double DocDocumentOrderPurchaseDiscount { get; set; } = default!;
        /// <summary>Campo para DocDocumentOrderPurchaseIva</summary>
        public double DocDocumentOrderPurchaseIva { get; set; } = default!;
        /// <summary>Campo para DocDocumentOrderPurchaseTotal</summary>
        public double DocDocumentOrderPurchaseTotal { get; set; } = default!;
        /// <summary>Campo para DocDocumentOrderPurchaseCost</summary>
        public double DocDocumentOrderPurchaseCost { get; set; } = default!;
        /// <summary>Campo para DocDocumentOrderPurchaseCosteffectiveness</summary>
        public double DocDocumentOrderPurchaseCosteffectiveness { get; set; } = default!;
        /// <summary>Campo para DocDocumentOrderPurchaseTrm</summary>
        public double DocDocumentOrderPurchaseTrm { get; set; } = default!;
        /// <summary>Campo para DocDocumentOrderPurchaseDateDh</summary>
        public DateTime DocDocumentOrderPurchaseDateDh { get; set; } = default!;
        /// <summary>Campo para DocDocumentOrderPurchaseDateSuggestedDh</summary>
        public DateTime DocDocumentOrderPurchaseDateSuggestedDh { get; set; } = default!;
        /// <summary>Campo para DocDocumentOrderPurchaseDateClosingDd</summary>
        public DateTime DocDocumentOrderPurchaseDateClosingDd { get; set; } = default!;
        /// <summary>Campo para DocDocumentOrderPurchaseDateLimitDh</summary>
        public DateTime DocDocumentOrderPurchaseDateLimitDh { get; set; } = default!;
        /// <summary>Campo para DocDocumentOrderPurchaseIdSubtypeDocument</summary>
        public int DocDocumentOrderPurchaseIdSubtypeDocument { get; set; } = default!;
        /// <summary>Campo para DocDocumentOrderPurchaseDocSubtypeDocumentSubtypeDocumentCode</summary>
        public string? DocDocumentOrderPurchaseDocSubtypeDocumentSubtypeDocumentCode { get; set; } = default!;
        /// <summary>Campo para DocDocumentOrderPurchaseIdThirdClient</summary>
        public int DocDocumentOrderPurchaseIdThirdClient { get; set; } = default!;
        /// <summary>Campo para DocDocumentOrderPurchaseTerThirdClientThirdCode</summary>
        public string? DocDocumentOrderPurchaseTerThirdClientThirdCode { get; set; } = default!;
        /// <summary>Campo para DocDocumentOrderPurchaseIdDocument</summary>
        public int DocDocumentOrderPurchaseIdDocument { get; set; } = default!;
        /// <summary>Campo para DocDocumentOrderPurchaseDocDocumentParentDocumentCode</summary>
        public string? DocDocumentOrderPurchaseDocDocumentParentDocumentCode { get; set; } = default!;
        /// <summary>Campo para DocDocumentOrderPurchaseDocDocumentParentDocumentNumber</summary>
        public int DocDocumentOrderPurchaseDocDocumentParentDocumentNumber { get; set; } = default!;
        /// <summary>Campo para DocDocumentOrderPurchaseIdThirdSupplier</summary>
        public int DocDocumentOrderPurchaseIdThirdSupplier { get; set; } = default!;
        /// <summary>Campo para DocDocumentOrderPurchaseTerThirdSupplierThirdCode</summary>
        public string? DocDocumentOrderPurchaseTerThirdSupplierThirdCode { get; set; } = default!;
        /// <summary>Campo para DocDocumentOrderPurchaseIdPriorityDocument</summary>
        public int DocDocumentOrderPurchaseIdPriorityDocument { get; set; } = default!;
        /// <summary>Campo para DocDocumentOrderPurchaseDocPriorityDocumentPriorityDocumentCode</summary>
        public string? DocDocumentOrderPurchaseDocPriorityDocumentPriorityDocumentCode { get; set; } = default!;
        /// <summary>Campo para DocDocumentOrderPurchaseIdCurrency</summary>
        public int DocDocumentOrderPurchaseIdCurrency { get; set; } = default!;
        /// <summary>Campo para DocDocumentOrderPurchaseGenCurrencyCurrencyCode</summary>
        public string? DocDocumentOrderPurchaseGenCurrencyCurrencyCode { get; set; } = default!;
        /// <summary>Campo para DocDocumentOrderPurchaseIdStateTypeDocument</summary>
        public int DocDocumentOrderPurchaseIdStateTypeDocument { get; set; } = default!;
        /// <summary>Campo para DocDocumentOrderPurchaseDocStateTypeDocumentStateTypeDocumentCode</summary>
        public string? DocDocumentOrderPurchaseDocStateTypeDocumentStateTypeDocumentCode { get; set; } = default!;
        /// <summary>Campo para DocDocumentOrderPurchaseIdReasonstate</summary>
        public int DocDocumentOrderPurchaseIdReasonstate { get; set; } = default!;
        /// <summary>Campo para DocDocumentOrderPurchaseDocReasonstateReasonstateCode</summary>
        public string? DocDocumentOrderPurchaseDocReasonstateReasonstateCode { get; set; } = default!;
        /// <summary>Campo para DocDocumentOrderPurchaseIdUserAssigned</summary>
        public int DocDocumentOrderPurchaseIdUserAssigned { get; set; } = default!;
        /// <summary>Campo para DocDocumentOrderPurchaseSegUserAssignedUserCode</summary>
        public string? DocDocumentOrderPurchaseSegUserAssignedUserCode { get; set; } = default!;
        /// <summary>Campo para DocDocumentOrderPurchaseSegUserAssignedIdentification</summary>
        public string? DocDocumentOrderPurchaseSegUserAssignedIdentification { get; set; } = default!;
        /// <summary>Campo para DocDocumentOrderPurchaseIdUserInUse</summary>
        public int DocDocumentOrderPurchaseIdUserInUse { get; set; } = default!;
        /// <summary>Campo para DocDocumentOrderPurchaseSegUserInUseUserCode</summary>
        public string? DocDocumentOrderPurchaseSegUserInUseUserCode { get; set; } = default!;
        /// <summary>Campo para DocDocumentOrderPurchaseSegUserInUseIdentification</summary>
        public string? DocDocumentOrderPurchaseSegUserInUseIdentification { get; set; } = default!;
        /// <summary>Campo para DocumentOrderPurchase</summary>
        public string? DocumentOrderPurchase { get; set; } = null;
        /// <summary>Campo para DocShapePayShapePay</summary>
        public string? DocShapePayShapePay { get; set; } = null;
        /// <summary>Campo para TerBranchBranch</summary>
        public string? TerBranchBranch { get; set; } = null;
        /// <summary>Campo para DocDocumentOrderPurchasePrefix</summary>
        public string? DocDocumentOrderPurchasePrefix { get; set; } = null;
        /// <summary>Campo para DocDocumentOrderPurchaseDocSubtypeDocumentSubtypeDocument</summary>
        public string? DocDocumentOrderPurchaseDocSubtypeDocumentSubtypeDocument { get; set; } = null;
        /// <summary>Campo para DocDocumentOrderPurchaseDocSubtypeDocumentPrefix</summary>
        public string? DocDocumentOrderPurchaseDocSubtypeDocumentPrefix { get; set; } = null;
        /// <summary>Campo para DocDocumentOrderPurchaseTerThirdClientThird</summary>
        public string? DocDocumentOrderPurchaseTerThirdClientThird { get; set; } = null;
        /// <summary>Campo para DocDocumentOrderPurchaseTerThirdClientThirdNit</summary>
        public string? DocDocumentOrderPurchaseTerThirdClientThirdNit { get; set; } = null;
        /// <summary>Campo para DocDocumentOrderPurchaseDocDocumentParentDocument</summary>
        public string? DocDocumentOrderPurchaseDocDocumentParentDocument { get; set; } = null;
        /// <summary>Campo para DocDocumentOrderPurchaseDocDocumentParentPrefix</summary>
        public string? DocDocumentOrderPurchaseDocDocumentParentPrefix { get; set; } = null;
        /// <summary>Campo para DocDocumentOrderPurchaseDocDocumentParentIdentifier</summary>
        public string? DocDocumentOrderPurchaseDocDocumentParentIdentifier { get; set; } = null;
        /// <summary>Campo para DocDocumentOrderPurchaseTerThirdSupplierThird</summary>
        public string? DocDocumentOrderPurchaseTerThirdSupplierThird { get; set; } = null;
        /// <summary>Campo para DocDocumentOrderPurchaseTerThirdSupplierThirdNit</summary>
        public string? DocDocumentOrderPurchaseTerThirdSupplierThirdNit { get; set; } = null;
        /// <summary>Campo para DocDocumentOrderPurchaseDocPriorityDocumentPriorityDocument</summary>
        public string? DocDocumentOrderPurchaseDocPriorityDocumentPriorityDocument { get; set; } = null;
        /// <summary>Campo para DocDocumentOrderPurchaseGenCurrencyCurrency</summary>
        public string? DocDocumentOrderPurchaseGenCurrencyCurrency { get; set; } = null;
        /// <summary>Campo para DocDocumentOrderPurchaseDocStateTypeDocumentStateTypeDocument</summary>
        public string? DocDocumentOrderPurchaseDocStateTypeDocumentStateTypeDocument { get; set; } = null;
        /// <summary>Campo para DocDocumentOrderPurchaseDocReasonstateReasonstate</summary>
        public string? DocDocumentOrderPurchaseDocReasonstateReasonstate { get; set; } = null;
        /// <summary>Campo para DocDocumentOrderPurchaseSegUserAssignedUser</summary>
        public string? DocDocumentOrderPurchaseSegUserAssignedUser { get; set; } = null;
        /// <summary>Campo para DocDocumentOrderPurchaseSegUserInUseUser</summary>
        public string? DocDocumentOrderPurchaseSegUserInUseUser { get; set; } = null;
        /// <summary>Campo para DocDocumentOrderPurchaseIdentifier</summary>
        public string? DocDocumentOrderPurchaseIdentifier { get; set; } = null;
    }

}
