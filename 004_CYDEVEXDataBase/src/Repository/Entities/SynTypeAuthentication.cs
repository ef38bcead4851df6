/*
 * Authentication type shared by many SynSystemIntegrate rows, each holding a required reference
 * back to it.
 */
using System.Collections.Generic;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public class SynTypeAuthentication : SynTypeAuthenticationObject
{



    public virtual ICollection<SynSystemIntegrate> SynSystemIntegrate { get; set; } = new List<SynSystemIntegrate>();
}
