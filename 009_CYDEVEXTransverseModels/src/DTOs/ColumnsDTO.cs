using AutoMapper;

namespace CYDEVEX.Transverse.Models.DTOs;

/// <summary>
/// Describes one column with its name, Size, Type text, three flags and the IdTable and
/// IdTableForeigner ints, which read 0 when unset.
/// </summary>
public class ColumnsDTO
{
    public int Id { get; set; }

    public string? Column { get; set; }

    public int Size { get; set; }

    public string? Type { get; set; }

    public bool IsNullable { get; set; }

    public bool IsOnly { get; set; }

    public int IdTable { get; set; }

    public int IdTableForeigner { get; set; }

    public bool IsMain { get; set; }
}
