using System.Collections.Generic;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Represents an application.
/// </summary>
public class Application : CYDEVEX.Transverse.Models.Objects.ApplicationObject
{
    /// <summary>
    /// Gets or sets the guifunctionality.
    /// </summary>
    public virtual ICollection<GuiFunctionality> GuiFunctionality { get; set; } = new List<GuiFunctionality>();
}
