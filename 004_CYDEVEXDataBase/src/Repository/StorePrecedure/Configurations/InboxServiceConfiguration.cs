/*
 * Marks InboxService as keyless, so EF Core can read its rows but never tracks, saves or looks
 * them up by key.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.StorePrecedure.Entities;

namespace CYDEVEX.DataBase.Repository.StorePrecedure.Configurations
{
    public class InboxServiceConfiguration : IEntityTypeConfiguration<InboxService>
    {
        public void Configure(EntityTypeBuilder<InboxService> builder)
        {
            builder.HasNoKey();
        }
    }
}
