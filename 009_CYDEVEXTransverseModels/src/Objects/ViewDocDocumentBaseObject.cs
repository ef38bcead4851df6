namespace CYDEVEX.Transverse.Models.Objects
{
    /// <summary>
    /// Object map for view ViewDocDocument
    /// </summary>
    public class ViewDocDocumentBaseObject
    {
        /// <summary>
        /// Id field property
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// Uid field property
        /// </summary>
        public string Uid { get; set; }
        /// <summary>
        /// Eid field property
        /// </summary>
        public string Eid { get; set; }
        /// <summary>
        /// IdUserModifier field property
        /// </summary>
        public int IdUserModifier { get; set; }
        /// <summary>
        /// IdUserCreator field property
        /// </summary>
        public int IdUserCreator { get; set; }
        /// <summary>
        /// DateModification field property
        /// </summary>
        public System.DateTime DateModification { get; set; }
        /// <summary>
        /// DateCreation field property
        /// </summary>
        public System.DateTime DateCreation { get; set; }
        /// <summary>
        /// Active field property
        /// </summary>
        public bool Active { get; set; }

        /// <summary>
        /// DocumentCode field property
        /// </summary>
        public string DocumentCode { get; set; }


        /// <summary>
        /// DocumentNumber field property
        /// </summary>
        public int DocumentNumber { get; set; }


        /// <summary>
        /// Subtotal field property
        /// </summary>
        public double Subtotal { get; set; }


        /// <summary>
        /// Discount field property
        /// </summary>
        public double Discount { get; set; }


        /// <summary>
        /// Iva field property
        /// </summary>
        public double Iva { get; set; }


        /// <summary>
        /// Total field property
        /// </summary>
        public double Total { get; set; }


        /// <summary>
        /// Cost field property
        /// </summary>
        public double Cost { get; set; }


        /// <summary>
        /// Costeffectiveness field property
        /// </summary>
        public double Costeffectiveness { get; set; }


        /// <summary>
        /// Trm field property
        /// </summary>
        public double Trm { get; set; }


        /// <summary>
        /// DateDh field property
        /// </summary>
        public System.DateTime DateDh { get; set; }


        /// <summary>
        /// DateSuggestedDh field property
        /// </summary>
        public System.DateTime DateSuggestedDh { get; set; }


        /// <summary>
        /// DateClosingDd field property
        /// </summary>
        public System.DateTime DateClosingDd { get; set; }


        /// <summary>
        /// DateLimitDh field property
        /// </summary>
        public System.DateTime DateLimitDh { get; set; }


        /// <summary>
        /// IdSubtypeDocument field property
        /// </summary>
        public int IdSubtypeDocument { get; set; }


        /// <summary>
        /// DocSubtypeDocumentSubtypeDocumentCode field property
        /// </summary>
        public string DocSubtypeDocumentSubtypeDocumentCode { get; set; }


        /// <summary>
        /// IdThirdClient field property
        /// </summary>
        public int IdThirdClient { get; set; }


        /// <summary>
        /// TerThirdClientThirdCode field property
        /// </summary>
        public string TerThirdClientThirdCode { get; set; }


        /// <summary>
        /// IdDocument field property
        /// </summary>
        public int IdDocument { get; set; }


        /// <summary>
        /// DocDocumentParentDocumentCode field property
        /// </summary>
        public string DocDocumentParentDocumentCode { get; set; }


        /// <summary>
        /// DocDocumentParentDocumentNumber field property
        /// </summary>
        public int DocDocumentParentDocumentNumber { get; set; }


        /// <summary>
        /// IdThirdSupplier field property
        /// </summary>
        public int IdThirdSupplier { get; set; }


        /// <summary>
        /// TerThirdSupplierThirdCode field property
        /// </summary>
        public string TerThirdSupplierThirdCode { get; set; }


        /// <summary>
        /// IdPriorityDocument field property
        /// </summary>
        public int IdPriorityDocument { get; set; }


        /// <summary>
        /// DocPriorityDocumentPriorityDocumentCode field property
        /// </summary>
        public string DocPriorityDocumentPriorityDocumentCode { get; set; }


        /// <summary>
        /// IdCurrency field property
        /// </summary>
        public int IdCurrency { get; set; }


        /// <summary>
        /// GenCurrencyCurrencyCode field property
        /// </summary>
        public string GenCurrencyCurrencyCode { get; set; }


        /// <summary>
        /// IdStateTypeDocument field property
        /// </summary>
        public int IdStateTypeDocument { get; set; }


        /// <summary>
        /// DocStateTypeDocumentStateTypeDocumentCode field property
        /// </summary>
        public string DocStateTypeDocumentStateTypeDocumentCode { get; set; }


        /// <summary>
        /// IdReasonstate field property
        /// </summary>
        public int IdReasonstate { get; set; }


        /// <summary>
        /// DocReasonstateReasonstateCode field property
        /// </summary>
        public string DocReasonstateReasonstateCode { get; set; }


        /// <summary>
        /// SubtotalPlanned field property
        /// </summary>
        public double SubtotalPlanned { get; set; }


        /// <summary>
        /// DiscountPlanned field property
        /// </summary>
        public double DiscountPlanned { get; set; }


        /// <summary>
        /// IvaPlanned field property
        /// </summary>
        public double IvaPlanned { get; set; }


        /// <summary>
        /// TotalPlanned field property
        /// </summary>
        public double TotalPlanned { get; set; }


        /// <summary>
        /// CostPlanned field property
        /// </summary>
        public double CostPlanned { get; set; }


        /// <summary>
        /// IdUserAssigned field property
        /// </summary>
        public int IdUserAssigned { get; set; }


        /// <summary>
        /// SegUserAssignedUserCode field property
        /// </summary>
        public string SegUserAssignedUserCode { get; set; }


        /// <summary>
        /// SegUserAssignedIdentification field property
        /// </summary>
        public string SegUserAssignedIdentification { get; set; }


        /// <summary>
        /// IdUserInUse field property
        /// </summary>
        public int IdUserInUse { get; set; }


        /// <summary>
        /// SegUserInUseUserCode field property
        /// </summary>
        public string SegUserInUseUserCode { get; set; }


        /// <summary>
        /// SegUserInUseIdentification field property
        /// </summary>
        public string SegUserInUseIdentification { get; set; }


        /// <summary>
        /// Cmm field property
        /// </summary>
        public string Cmm { get; set; }

        /// <summary>
        /// Document field property
        /// </summary>
        public string Document { get; set; }

        /// <summary>
        /// Prefix field property
        /// </summary>
        public string Prefix { get; set; }

        /// <summary>
        /// DocSubtypeDocumentSubtypeDocument field property
        /// </summary>
        public string DocSubtypeDocumentSubtypeDocument { get; set; }

        /// <summary>
        /// DocSubtypeDocumentPrefix field property
        /// </summary>
        public string DocSubtypeDocumentPrefix { get; set; }

        /// <summary>
        /// TerThirdClientThird field property
        /// </summary>
        public string TerThirdClientThird { get; set; }

        /// <summary>
        /// TerThirdClientThirdNit field property
        /// </summary>
        public string TerThirdClientThirdNit { get; set; }

        /// <summary>
        /// DocDocumentParentDocument field property
        /// </summary>
        public string DocDocumentParentDocument { get; set; }

        /// <summary>
        /// DocDocumentParentPrefix field property
        /// </summary>
        public string DocDocumentParentPrefix { get; set; }

        /// <summary>
        /// DocDocumentParentIdentifier field property
        /// </summary>
        public string DocDocumentParentIdentifier { get; set; }

        /// <summary>
        /// TerThirdSupplierThird field property
        /// </summary>
        public string TerThirdSupplierThird { get; set; }

        /// <summary>
        /// TerThirdSupplierThirdNit field property
        /// </summary>
        public string TerThirdSupplierThirdNit { get; set; }

        /// <summary>
        /// DocPriorityDocumentPriorityDocument field property
        /// </summary>
        public string DocPriorityDocumentPriorityDocument { get; set; }

        /// <summary>
        /// GenCurrencyCurrency field property
        /// </summary>
        public string GenCurrencyCurrency { get; set; }

        /// <summary>
        /// DocStateTypeDocumentStateTypeDocument field property
        /// </summary>
        public string DocStateTypeDocumentStateTypeDocument { get; set; }

        /// <summary>
        /// DocReasonstateReasonstate field property
        /// </summary>
        public string DocReasonstateReasonstate { get; set; }

        /// <summary>
        /// SegUserAssignedUser field property
        /// </summary>
        public string SegUserAssignedUser { get; set; }

        /// <summary>
        /// SegUserInUseUser field property
        /// </summary>
        public string SegUserInUseUser { get; set; }

        /// <summary>
        /// Identifier field property
        /// </summary>
        public string Identifier { get; set; }

        /// <summary>
        /// Multicompany field property
        /// </summary>
        public string Multicompany { get; set; }
    }

}
