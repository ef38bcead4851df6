/*
 * Configures MainData as keyless, so EF Core can query its rows but never tracks, saves or finds
 * them by key.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.StorePrecedure.Entities;

namespace CYDEVEX.DataBase.Repository.StorePrecedure.Configurations
{
    public class MainDataConfiguration : IEntityTypeConfiguration<MainData>
    {
        public void Configure(EntityTypeBuilder<MainData> builder)
        {
            builder.HasNoKey();
        }
    }
}
