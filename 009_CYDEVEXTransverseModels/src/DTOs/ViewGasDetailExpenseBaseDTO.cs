/*
 * Carries one DetailExpense record with the key, code and name columns of its related Expense,
 * Catalog and DocumentExpense records. Each property also exists on ViewGasDetailExpenseDTO with
 * the same name and type, except Cmm, which is non-nullable here and nullable there.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs;

public class ViewGasDetailExpenseBaseDTO
{
    public int Id { get; set; }
    public string? DetailExpense { get; set; } = null;
    public string DetailExpenseCode { get; set; }
    public DateTime DateDd { get; set; }
    /// <summary>
    /// Value and Amount are separate doubles; the type does not multiply or total them.
    /// </summary>
    public double Value { get; set; }
    public double Amount { get; set; }
    public int IdExpense { get; set; }
    public string? GasExpenseExpenseCode { get; set; }
    public string? GasExpenseExpense { get; set; } = null;
    public int GasExpenseNumber { get; set; }
    public int IdCatalog { get; set; }
    public string? CatCatalogCatalogCode { get; set; }
    public string? CatCatalogCatalog { get; set; } = null;
    public string? CatCatalogCodeInventory { get; set; } = null;
    public int IdDocumentExpense { get; set; }
    public string? DocDocumentExpenseDocumentCode { get; set; }
    public string? DocDocumentExpenseDocumentExpense { get; set; } = null;
    public int DocDocumentExpenseDocumentNumber { get; set; }
    public string? DocDocumentExpensePrefix { get; set; } = null;
    public string? DocDocumentExpenseIdentifier { get; set; } = null;
    public string Cmm { get; set; }
}
