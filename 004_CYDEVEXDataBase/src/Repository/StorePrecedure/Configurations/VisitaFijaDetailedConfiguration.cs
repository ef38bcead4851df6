/*
 * Configures VisitaFijaDetailed as keyless, so EF Core can read its rows but never tracks, saves
 * or finds them by primary key.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.StorePrecedure.Entities;

namespace CYDEVEX.DataBase.Repository.StorePrecedure.Configurations
{
    public class VisitaFijaDetailedConfiguration : IEntityTypeConfiguration<VisitaFijaDetailed>
    {
        public void Configure(EntityTypeBuilder<VisitaFijaDetailed> builder)
        {
            builder.HasNoKey();
        }
    }
}
