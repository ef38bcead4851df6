/*
 * Holds one profile as plain settable properties with no logic; its fields reappear, with the same
 * names and types, under the SegProfile prefix in the profile link classes.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

/// <summary>
/// DTO base para la vista  Perfil
/// </summary>
public class ViewSegProfileDTO
{
    public int Id { get; set; }

    public string ProfileCode { get; set; }

    public string Description { get; set; }

    public bool? ShowButtons { get; set; }

    public bool? ForClient { get; set; }

    public bool? ForSupplier { get; set; }

    public string Cmm { get; set; }

    public string Profile { get; set; } = default!;

}
