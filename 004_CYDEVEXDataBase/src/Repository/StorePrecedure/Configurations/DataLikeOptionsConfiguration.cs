/*
 * Configures DataLikeOptions as keyless, so EF Core can read its rows but never tracks, saves or
 * finds them by key.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.StorePrecedure.Entities;

namespace CYDEVEX.DataBase.Repository.StorePrecedure.Configurations
{
    public class DataLikeOptionsConfiguration : IEntityTypeConfiguration<DataLikeOptions>
    {
        public void Configure(EntityTypeBuilder<DataLikeOptions> builder)
        {
            builder.HasNoKey();
        }
    }
}
