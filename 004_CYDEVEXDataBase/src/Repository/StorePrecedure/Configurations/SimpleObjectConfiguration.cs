/*
 * Marks SimpleObject as keyless, so EF Core can query its rows but never tracks, saves or looks
 * them up by key.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.StorePrecedure.Entities;

namespace CYDEVEX.DataBase.Repository.StorePrecedure.Configurations
{
    public class SimpleObjectConfiguration : IEntityTypeConfiguration<SimpleObject>
    {
        public void Configure(EntityTypeBuilder<SimpleObject> builder)
        {
            builder.HasNoKey();
        }
    }
}
