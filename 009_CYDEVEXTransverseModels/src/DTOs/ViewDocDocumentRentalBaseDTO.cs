using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    /// <summary>
    /// Listing shape for a rental document: each field carries the rental's own data plus the code
    /// or name of every linked record, flattened under prefixes such as DocDocumentRental, Ter,
    /// Doc, Gen and Seg, so a list needs no further lookups.
    /// </summary>
    public class ViewDocDocumentRentalBaseDTO
    {
        #region Datos Dto
        /// <summary>
        /// Key of this rental record; the DocDocumentRentalIdDocument field further down is a
        /// separate key that links to the parent document.
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// Nullable, unlike the four DocDocumentRentalDate fields, so a rental with no end date
        /// comes through as null rather than DateTime.MinValue.
        /// </summary>
        public DateTime? DateEndDd { get; set; }
        public bool MonthDefeated { get; set; }
        public string? Observations { get; set; }
        public bool ExecuteReturn { get; set; }
        public string? Cmm { get; set; }
        /// <summary>
        /// Declared as non-nullable string with no initializer, so it holds null until it is mapped
        /// or assigned; the nullable compiler warning for it is the only check.
        /// </summary>
        public string DocDocumentRentalDocumentCode { get; set; }
        public int DocDocumentRentalDocumentNumber { get; set; }
        /// <summary>
        /// Amounts are double, so sums and comparisons can carry binary rounding; compare with a
        /// tolerance rather than exact equality.
        /// </summary>
        public double DocDocumentRentalSubtotal { get; set; }
        public double DocDocumentRentalDiscount { get; set; }
        public double DocDocumentRentalIva { get; set; }
        public double DocDocumentRentalTotal { get; set; }
        public double DocDocumentRentalCost { get; set; }
        public double DocDocumentRentalCosteffectiveness { get; set; }
        /// <summary>
        /// Exchange rate held on the document itself, kept apart from the currency fields that name
        /// the currency.
        /// </summary>
        public double DocDocumentRentalTrm { get; set; }
        public DateTime DocDocumentRentalDateDh { get; set; }
        public DateTime DocDocumentRentalDateSuggestedDh { get; set; }
        public DateTime DocDocumentRentalDateClosingDd { get; set; }
        public DateTime DocDocumentRentalDateLimitDh { get; set; }
        public int DocDocumentRentalIdSubtypeDocument { get; set; }
        public string DocDocumentRentalDocSubtypeDocumentSubtypeDocumentCode { get; set; }
        public int DocDocumentRentalIdThirdClient { get; set; }
        public string DocDocumentRentalTerThirdClientThirdCode { get; set; }
        /// <summary>
        /// Plain int and not nullable, so a rental with no parent arrives as 0, while the parent
        /// code field below is nullable and can be null.
        /// </summary>
        public int DocDocumentRentalIdDocument { get; set; }
        public string? DocDocumentRentalDocDocumentParentDocumentCode { get; set; }
        public int DocDocumentRentalDocDocumentParentDocumentNumber { get; set; }
        /// <summary>
        /// Non-nullable id next to a nullable supplier code, so a rental with no supplier shows as
        /// 0 here and null in the code.
        /// </summary>
        public int DocDocumentRentalIdThirdSupplier { get; set; }
        public string? DocDocumentRentalTerThirdSupplierThirdCode { get; set; }
        public int DocDocumentRentalIdPriorityDocument { get; set; }
        public string? DocDocumentRentalDocPriorityDocumentPriorityDocumentCode { get; set; }
        public int DocDocumentRentalIdCurrency { get; set; }
        public string DocDocumentRentalGenCurrencyCurrencyCode { get; set; }
        public int DocDocumentRentalIdStateTypeDocument { get; set; }
        public string DocDocumentRentalDocStateTypeDocumentStateTypeDocumentCode { get; set; }
        public int DocDocumentRentalIdReasonstate { get; set; }
        public string? DocDocumentRentalDocReasonstateReasonstateCode { get; set; }
        public int DocDocumentRentalIdUserAssigned { get; set; }
        /// <summary>
        /// The assigned user and the user in use are two separate links, each with its own code and
        /// identification.
        /// </summary>
        public string DocDocumentRentalSegUserAssignedUserCode { get; set; }
        public string DocDocumentRentalSegUserAssignedIdentification { get; set; }
        public int DocDocumentRentalIdUserInUse { get; set; }
        public string DocDocumentRentalSegUserInUseUserCode { get; set; }
        public string DocDocumentRentalSegUserInUseIdentification { get; set; }
        /// <summary>
        /// Hace referencia a el Documento
        /// </summary>
        public string? DocumentRental { get; set; } = null!;
        /// <summary>
        /// Hace referencia a el Prefijo del Sub tipo del documento
        /// </summary>
        public string? DocDocumentRentalPrefix { get; set; } = null!;
        /// <summary>
        /// Hace referencia a el Sub Tipo del documento
        /// </summary>
        public string? DocDocumentRentalDocSubtypeDocumentSubtypeDocument { get; set; } = null!;
        /// <summary>
        /// Hace referencia a el Prefijo del Sub tipo del documento
        /// </summary>
        public string? DocDocumentRentalDocSubtypeDocumentPrefix { get; set; } = null!;
        /// <summary>
        /// Hace referencia a el Tercero propio de la empresa, cliente, proveedor, transportador
        /// </summary>
        public string? DocDocumentRentalTerThirdClientThird { get; set; } = null!;
        /// <summary>
        /// Hace referencia a el Nit de tercero
        /// </summary>
        public string? DocDocumentRentalTerThirdClientThirdNit { get; set; } = null!;
        /// <summary>
        /// Hace referencia a el Código documento asosiado
        /// </summary>
        public string? DocDocumentRentalDocDocumentParentDocument { get; set; } = null!;
        /// <summary>
        /// Hace referencia a el Prefijo del documento
        /// </summary>
        public string? DocDocumentRentalDocDocumentParentPrefix { get; set; } = null!;
        /// <summary>
        /// Hace referencia a el Tri identificador 
        /// </summary>
        public string? DocDocumentRentalDocDocumentParentIdentifier { get; set; } = null!;
        /// <summary>
        /// Hace referencia a el Tercero propio de la empresa, cliente, proveedor, transportador
        /// </summary>
        public string? DocDocumentRentalTerThirdSupplierThird { get; set; } = null!;
        /// <summary>
        /// Hace referencia a el Nit de tercero
        /// </summary>
        public string? DocDocumentRentalTerThirdSupplierThirdNit { get; set; } = null!;
        /// <summary>
        /// Unlike the name fields around it this one has no summary; it is the priority name beside
        /// the priority code above.
        /// </summary>
        public string? DocDocumentRentalDocPriorityDocumentPriorityDocument { get; set; } = null!;
        /// <summary>
        /// Hace referencia a el Nombre de la moneda, ejemplo: Pesos colombianos , Dólar estadounidense
        /// </summary>
        public string? DocDocumentRentalGenCurrencyCurrency { get; set; } = null!;
        /// <summary>
        /// Hace referencia a el Estado del tipo de documento. Ejemplo: Creado, En ejecución, Anulado, Finalizado
        /// </summary>
        public string? DocDocumentRentalDocStateTypeDocumentStateTypeDocument { get; set; } = null!;
        /// <summary>
        /// Hace referencia a el Causal de estado
        /// </summary>
        public string? DocDocumentRentalDocReasonstateReasonstate { get; set; } = null!;
        /// <summary>
        /// Hace referencia a el Nombres del usuario
        /// </summary>
        public string? DocDocumentRentalSegUserAssignedUser { get; set; } = null!;
        /// <summary>
        /// Hace referencia a el Nombres del usuario
        /// </summary>
        public string? DocDocumentRentalSegUserInUseUser { get; set; } = null!;
        /// <summary>
        /// Hace referencia a el Ifentificador de documento
        /// </summary>
        public string? DocDocumentRentalIdentifier { get; set; } = null!;
        #endregion
    }
}
