/*
 * Entity Framework context holding the ASP.NET Core Identity tables, configured entirely by the
 * constructor's options.
 */
using Microsoft.AspNetCore.Identity.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore;

namespace CYDEVEX.Authentication.Repository.Context
{
    public class ApplicationDbContext : IdentityDbContext
    {
        public ApplicationDbContext(DbContextOptions options) : base(options)
        {
        }
    }
}
