/*
 * Maps the ViewDocTypeDocumentBase entity, which has no key, onto the view_doc_tipoDocumento_base
 * database view. Each property gets an explicit column name, and text and date columns also get a
 * fixed length or type. EF Core calls Configure while it builds the model, and queries on this
 * entity then read rows straight from the view.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;

public class ViewDocTypeDocumentBaseConfiguration : IEntityTypeConfiguration<ViewDocTypeDocumentBase>
{
    public void Configure(EntityTypeBuilder<ViewDocTypeDocumentBase> builder)
    {
        // HasNoKey means EF Core never change-tracks these rows and SaveChanges can't insert or
        // update them. ToView keeps migrations from trying to create the view. The id column
        // mapped below is only data here, not a key, so rows that repeat an id come back as
        // separate objects.
        builder.HasNoKey().ToView("view_doc_tipoDocumento_base");
        _ = builder.Property(e => e.Active).HasColumnName("active");
        // IsUnicode(false) with a length of 300 maps to a varchar(300) column, so string
        // parameters compared against it are sent as non-Unicode text.
        _ = builder.Property(e => e.Cmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cmm");
        _ = builder.Property(e => e.Eid)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("eid");
        _ = builder.Property(e => e.IsDispatch).HasColumnName("esSalida");
        _ = builder.Property(e => e.IsUrgent).HasColumnName("esUrgente");
        // smalldatetime keeps only whole minutes, while the modification date below uses datetime
        // with fractions of a second.
        _ = builder.Property(e => e.DateCreation)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");
        _ = builder.Property(e => e.DateModification)
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");
        _ = builder.Property(e => e.Id).HasColumnName("id");
        _ = builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
        _ = builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
        _ = builder.Property(e => e.ShowStorage).HasColumnName("mostrarBodega");
        _ = builder.Property(e => e.ShowCenterCost).HasColumnName("mostrarCentroCosto");
        _ = builder.Property(e => e.ShowIncoterm).HasColumnName("mostrarIncoterm");

        _ = builder.Property(e => e.Multicompany)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("multiempresa");

        _ = builder.Property(e => e.CanBeMajor).HasColumnName("puedeSerMayor");
        _ = builder.Property(e => e.CanBeMinor).HasColumnName("puedeSerMenor");

        _ = builder.Property(e => e.TypeDocument)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("tipoDocumento");

        _ = builder.Property(e => e.TypeDocumentCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("tipoDocumento_codigo");

        _ = builder.Property(e => e.Uid)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("uid");

    }
}
