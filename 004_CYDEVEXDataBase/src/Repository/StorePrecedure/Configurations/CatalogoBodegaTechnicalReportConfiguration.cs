/*
 * Marks the report row type as keyless for Entity Framework Core, so its rows can be queried but
 * are never change-tracked, inserted or updated.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.StorePrecedure.Entities;

namespace CYDEVEX.DataBase.Repository.StorePrecedure.Configurations
{
    public class CatalogoBodegaTechnicalReportConfiguration : IEntityTypeConfiguration<CatalogoBodegaTechnicalReport>
    {
        public void Configure(EntityTypeBuilder<CatalogoBodegaTechnicalReport> builder)
        {
            builder.HasNoKey();
        }
    }
}
