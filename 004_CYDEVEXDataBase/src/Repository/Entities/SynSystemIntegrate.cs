/*
 * Integrated system with one required SynTypeAuthentication and a collection of
 * SynPointIntegration rows, each of which holds a required reference back here.
 */
using System.Collections.Generic;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public class SynSystemIntegrate : SynSystemIntegrateObject
{
      public virtual ICollection<SynPointIntegration> SynPointIntegration { get; set; } = new List<SynPointIntegration>();

    public virtual SynTypeAuthentication IdTypeAuthenticationNavigation { get; set; } = null!;
}
