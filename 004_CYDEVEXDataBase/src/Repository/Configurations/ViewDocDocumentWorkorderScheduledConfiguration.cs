using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations
{
    /// <summary>
    /// Configurations of entity ViewDocDocumentWorkorderScheduled
    /// </summary>
    public class ViewDocDocumentWorkorderScheduledConfiguration : IEntityTypeConfiguration<ViewDocDocumentWorkorderScheduled>
    {
        /// <summary>
        /// Configuration fields of entity ViewDocDocumentWorkorderScheduled
        /// </summary>
        /// <param name="builder">Builder of entity</param>
        public void Configure(EntityTypeBuilder<ViewDocDocumentWorkorderScheduled> builder)
        {
            // Keyless like the full view. Only Id is configured explicitly; any other entity
            // properties fall back to EF Core's conventions, so their names must match the view's
            // columns as they stand.
            builder.HasNoKey()
                .ToView("view_doc_documentoOtProgramada");

            builder.Property(e => e.Id)
                .HasColumnName("id");
        }
    }
}
