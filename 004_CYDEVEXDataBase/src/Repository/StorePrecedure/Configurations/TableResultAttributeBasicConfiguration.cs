/*
 * Marks TableResultAttributeBasic as keyless, so EF Core can query its rows but never tracks,
 * saves or looks them up by primary key.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.StorePrecedure.Entities;

namespace CYDEVEX.DataBase.Repository.StorePrecedure.Configurations
{
    public class TableResultAttributeBasicConfiguration : IEntityTypeConfiguration<TableResultAttributeBasic>
    {
        public void Configure(EntityTypeBuilder<TableResultAttributeBasic> builder)
        {
            builder.HasNoKey();
        }
    }
}
