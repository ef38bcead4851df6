/*
 * Maps the keyless entity onto the database view "view_doc_documentoOtSinProgramar", binding only
 * its Id property to the "id" column when EF Core builds the model.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;

public class ViewDocDocumentWorkorderWithoutScheduleConfiguration : IEntityTypeConfiguration<ViewDocDocumentWorkorderWithoutSchedule>
{
    public void Configure(EntityTypeBuilder<ViewDocDocumentWorkorderWithoutSchedule> builder)
    {
        // Being keyless, rows read from this view are never tracked or saved by the context.
        builder
            .HasNoKey()
            .ToView("view_doc_documentoOtSinProgramar");

        builder.Property(e => e.Id).HasColumnName("id");
    }
}
