/*
 * Maps the ViewDocSupportItemDocumentBase entity onto the database view
 * view_doc_soporteItemDocumento_base for Entity Framework Core. Configure runs while the model is
 * being built. It binds each property to a view column whose name differs from the property name,
 * and sets length, Unicode and SQL type details. Because the type has no key, it can be queried
 * but not saved.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;

public class ViewDocSupportItemDocumentBaseConfiguration : IEntityTypeConfiguration<ViewDocSupportItemDocumentBase>
{
    public void Configure(EntityTypeBuilder<ViewDocSupportItemDocumentBase> builder)
    {
        // Without a key, EF Core does not track these rows and cannot insert, update or delete
        // them. Two rows with the same id come back as separate objects.
        builder.HasNoKey();

        // ToView maps the type to an existing view, so migrations will not create or change it.
        // The column names below must match the view's real columns, or queries fail when they
        // run.
        builder.ToView("view_doc_soporteItemDocumento_base");

        builder.Property(e => e.Active).HasColumnName("active");
        // IsUnicode(false) maps the property to varchar rather than nvarchar. A value of at most
        // 300 characters is sent as a non-Unicode parameter.
        builder.Property(e => e.Cmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cmm");
        // The money type is set explicitly, and Valor below is set the same way, so EF Core does
        // not infer a decimal precision for these columns.
        builder.Property(e => e.Cost)
            .HasColumnType("money")
            .HasColumnName("Costo");
        builder.Property(e => e.DocItemDocumentItemDocument)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_itemDocumento_itemDocumento");
        builder.Property(e => e.DocItemDocumentItemDocumentCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_itemDocumento_itemDocumento_codigo");
        builder.Property(e => e.DurationExecuted).HasColumnName("duracionEjecutada");
        builder.Property(e => e.DurationPlanned).HasColumnName("duracionPlaneada");
        builder.Property(e => e.Eid)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("eid");
        // Creation time uses smalldatetime, which stores only to the minute. Modification time
        // below uses datetime, which keeps finer time.
        builder.Property(e => e.DateCreation)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");
        builder.Property(e => e.DateModification)
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");
        builder.Property(e => e.HoursHolidays).HasColumnName("horasFestivas");
        builder.Property(e => e.HoursNocturnal).HasColumnName("horasNocturnas");
        builder.Property(e => e.HoursOrdinals).HasColumnName("horasOrdinales");
        // Id is an ordinary column here, not a key, so EF Core does not require it to be unique.
        builder.Property(e => e.Id).HasColumnName("id");
        builder.Property(e => e.IdItemDocument).HasColumnName("id_itemDocumento");
        builder.Property(e => e.IdUser).HasColumnName("id_usuario");
        builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
        builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
        builder.Property(e => e.Multicompany)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("multiempresa");
        builder.Property(e => e.Period)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("periodo");
        builder.Property(e => e.SegUserIdentification)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("seg_usuario_identificacion");
        builder.Property(e => e.SegUserUser)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("seg_usuario_usuario");
        builder.Property(e => e.SegUserUserCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("seg_usuario_usuario_codigo");
        builder.Property(e => e.SupportItemDocument)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("soporteItemDocumento");
        builder.Property(e => e.SupportItemDocumentCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("soporteItemDocumento_codigo");
        builder.Property(e => e.Uid)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("uid");
        builder.Property(e => e.Value)
            .HasColumnType("money")
            .HasColumnName("Valor");
    }
}
