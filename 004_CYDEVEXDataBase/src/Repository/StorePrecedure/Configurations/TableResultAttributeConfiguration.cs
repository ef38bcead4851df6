/*
 * Configures TableResultAttribute without a primary key, so EF Core reads its rows but never
 * tracks, saves or finds them by key.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.StorePrecedure.Entities;

namespace CYDEVEX.DataBase.Repository.StorePrecedure.Configurations
{
    public class TableResultAttributeConfiguration : IEntityTypeConfiguration<TableResultAttribute>
    {
        public void Configure(EntityTypeBuilder<TableResultAttribute> builder)
        {
            builder.HasNoKey();
        }
    }
}
