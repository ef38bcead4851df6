/*
 * Configures IdFieldWithIdValue without a primary key, so EF Core reads its rows but never tracks,
 * saves or finds them by key.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.StorePrecedure.Entities;

namespace CYDEVEX.DataBase.Repository.StorePrecedure.Configurations
{
    public class IdFieldWithIdValueConfiguration : IEntityTypeConfiguration<IdFieldWithIdValue>
    {
        public void Configure(EntityTypeBuilder<IdFieldWithIdValue> builder)
        {
            builder.HasNoKey();
        }
    }
}
