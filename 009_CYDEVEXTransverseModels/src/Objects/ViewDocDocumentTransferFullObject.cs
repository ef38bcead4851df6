/*
 * Holds the same transfer document as the other view objects, but with the DocDocumentTransfer
 * prefix dropped from the document's own fields and with only bare int ids for its links: no code
 * strings and no display text for linked records. It adds five planned amounts that
 * ViewDocDocumentTransferBaseObject lacks.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects;

public class ViewDocDocumentTransferFullObject
{
    // ViewDocDocumentTransfer

    // Important
    public int Id { get; set; }
    public string Uid { get; set; }

    public string Eid { get; set; }

    public int IdUserModifier { get; set; }
    public int IdUserCreator { get; set; }

    public DateTime DateModification { get; set; }
    public DateTime DateCreation { get; set; }
    public bool Active { get; set; }
    public int IdStorageOrigin { get; set; }

    public int IdStorageDestination { get; set; }

    public string Cmm { get; set; }




    public string? DocumentTransfer { get; set; } = null;
    /// <summary>
    /// Prefix and Identifier are unprefixed here; the base object holds them as
    /// DocDocumentTransferPrefix and DocDocumentTransferIdentifier.
    /// </summary>
    public string? Prefix { get; set; } = null;
    public string? Identifier { get; set; } = null;


    // DocDocumentTransfer

    public string DocumentCode { get; set; }
    public int DocumentNumber { get; set; }
    public double Subtotal { get; set; }
    public double Discount { get; set; }
    public double Iva { get; set; }
    public double Total { get; set; }
    public double Cost { get; set; }
    public double Costeffectiveness { get; set; }
    public double Trm { get; set; }

    public DateTime DateDh { get; set; }
    public DateTime DateSuggestedDh { get; set; }
    public DateTime DateClosingDd { get; set; }
    public DateTime DateLimitDh { get; set; }

    public int IdSubtypeDocument { get; set; }
    public int IdThirdClient { get; set; }

    /// <summary>
    /// IdDocument is the only pointer to a parent document in this shape; the code and number pair
    /// the other two objects carry is absent.
    /// </summary>
    public int IdDocument { get; set; }
    public int IdThirdSupplier { get; set; }

    public int IdPriorityDocument { get; set; }
    public int IdCurrency { get; set; }

    public int IdStateTypeDocument { get; set; }
    public int IdReasonstate { get; set; }

    /// <summary>
    /// Planned amounts sit beside the actual ones as separate doubles; nothing here computes one
    /// from the other.
    /// </summary>
    public double SubtotalPlanned { get; set; }
    public double DiscountPlanned { get; set; }
    public double IvaPlanned { get; set; }
    public double TotalPlanned { get; set; }
    public double CostPlanned { get; set; }

    public int IdUserAssigned { get; set; }


    public int IdUserInUse { get; set; }

}
