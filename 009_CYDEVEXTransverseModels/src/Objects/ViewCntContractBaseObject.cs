/*
 * Holds one contract row in flat form for reading: the contract's own columns (amounts, start and
 * end dates, conditions, Cmm) sit beside an integer key for each related record, and next to each
 * key is one string code from that record, such as IdThird with TerThirdThirdCode. The class has
 * no behaviour, and callers set and read the auto-properties directly. Nothing links a key to its
 * code, so changing one leaves the other as it was. ViewCntContractObject has the same contract
 * columns and many more columns from each related record.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects;

public class ViewCntContractBaseObject
{
    /// <summary>
    /// Every int, bool and DateTime property here defaults to 0, false or DateTime.MinValue when
    /// nothing sets it. An unfilled object therefore looks the same as a row that holds those
    /// values, and only the properties typed with ? can hold null.
    /// </summary>
    public int Id { get; set; }
    public string Uid { get; set; }
    public string Eid { get; set; }
    public int IdUserModifier { get; set; }
    public int IdUserCreator { get; set; }
    public DateTime DateModification { get; set; }
    public DateTime DateCreation { get; set; }
    public bool Active { get; set; }
    public string ContractCode { get; set; }
    /// <summary>
    /// TotalContract and Budget are decimal?, so a contract with no amount keeps null rather than
    /// 0, and adding them up needs a null check or the ?? operator.
    /// </summary>
    public decimal? TotalContract { get; set; }
    public decimal? Budget { get; set; }
    public DateTime DateStartDd { get; set; }
    /// <summary>
    /// Only the end date is nullable: an open-ended contract leaves DateEndDd null, while
    /// DateStartDd always holds a value, which is DateTime.MinValue if unset.
    /// </summary>
    public DateTime? DateEndDd { get; set; }
    public int? DaysCompliance { get; set; }
    public string Conditions { get; set; }
    public int IdPeriodContract { get; set; }
    public string CntPeriodContractPeriodContractCode { get; set; }
    public int IdThird { get; set; }
    public string TerThirdThirdCode { get; set; }
    public int IdTypeService { get; set; }
    public string GenTypeServiceTypeServiceCode { get; set; }
    public int IdTypeContract { get; set; }
    public string CntTypeContractTypeContractCode { get; set; }
    public int IdThirdService { get; set; }
    public string TerThirdServiceThirdCode { get; set; }
    public int IdSubtypeDocument { get; set; }
    public string DocSubtypeDocumentSubtypeDocumentCode { get; set; }
    public int IdDepartmentRequest { get; set; }
    public string OrtDepartmentRequestDepartmentRequestCode { get; set; }
    public int IdUserCoordinator { get; set; }
    public string SegUserCoordinatorUserCode { get; set; }
    public string SegUserCoordinatorIdentification { get; set; }
    public int IdDocumentRental { get; set; }
    public string DocDocumentRentalDocumentCode { get; set; }
    public int DocDocumentRentalDocumentNumber { get; set; }
    public int IdStateTypeDocumentInitial { get; set; }
    public string DocStateTypeDocumentInitialStateTypeDocumentCode { get; set; }
    public int IdSubtypeDocumentRequest { get; set; }
    public string DocSubtypeDocumentRequestSubtypeDocumentCode { get; set; }
    public string Cmm { get; set; }
    //Faced data
    public string Contract { get; set; } = null;
    /// <summary>
    /// Every string in this group is set to null, which is already the default for string, so the
    /// initializer changes nothing.
    /// </summary>
    public string Number { get; set; } = null;
    public string CntPeriodContractPeriodContract { get; set; } = null;
    public string TerThirdThird { get; set; } = null;
    public string TerThirdThirdNit { get; set; } = null;
    public string GenTypeServiceTypeService { get; set; } = null;
    public string CntTypeContractTypeContract { get; set; } = null;
    public string TerThirdServiceThird { get; set; } = null;
    public string TerThirdServiceThirdNit { get; set; } = null;
    public string DocSubtypeDocumentSubtypeDocument { get; set; } = null;
    public string DocSubtypeDocumentPrefix { get; set; } = null;
    public string OrtDepartmentRequestDepartmentRequest { get; set; } = null;
    public string SegUserCoordinatorUser { get; set; } = null;
    public string DocDocumentRentalDocumentRental { get; set; } = null;
    public string DocDocumentRentalPrefix { get; set; } = null;
    public string DocDocumentRentalIdentifier { get; set; } = null;
    public string DocStateTypeDocumentInitialStateTypeDocument { get; set; } = null;
    public string DocSubtypeDocumentRequestSubtypeDocument { get; set; } = null;
    public string DocSubtypeDocumentRequestPrefix { get; set; } = null;
    public string Multicompany { get; set; } = null;
}
