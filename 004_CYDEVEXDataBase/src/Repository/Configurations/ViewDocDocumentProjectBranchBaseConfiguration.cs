/*
 * Maps a read-only entity onto a database view and binds each property to a view column. String
 * columns get a maximum length and non-Unicode storage. EF Core runs Configure once while it
 * builds the model, and the result controls how rows from the view are read into entities.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;

public class ViewDocDocumentProjectBranchBaseConfiguration : IEntityTypeConfiguration<ViewDocDocumentProjectBranchBase>
{
    public void Configure(EntityTypeBuilder<ViewDocDocumentProjectBranchBase> builder)
    {
        // With no key, EF Core never change-tracks these rows and cannot insert, update or delete
        // them through the context; they can only be queried.
        builder
            .HasNoKey()
            .ToView("view_doc_documento_proyecto_sucursal_base");

        builder.Property(e => e.Active).HasColumnName("active");
        // IsUnicode(false) with a maximum length maps strings to varchar(n) rather than nvarchar,
        // which should match the view's declared column types.
        builder.Property(e => e.Cmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cmm");
        // The two date columns use different SQL Server types: smalldatetime stores only to the
        // minute, while datetime is finer, so creation times lose their seconds.
        builder.Property(e => e.DateCreation)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");
        builder.Property(e => e.DateModification)
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");
        builder.Property(e => e.DocDocumentProjectDocumentCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_proyecto_documento_codigo");
        builder.Property(e => e.DocDocumentProjectDocumentNumber).HasColumnName("doc_documento_proyecto_documento_numero");
        // The dots belong to the column name itself; EF quotes identifiers, so the name is not
        // split into table and column parts.
        builder.Property(e => e.DocDocumentProjectDocumentProject)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento.proyecto_documento.proyecto");
        builder.Property(e => e.DocDocumentProjectIdentifier)
            .HasMaxLength(25)
            .IsUnicode(false)
            .HasColumnName("doc_documento_proyecto_identificador");
        builder.Property(e => e.DocDocumentProjectPrefix)
            .HasMaxLength(10)
            .IsUnicode(false)
            .HasColumnName("doc_documento_proyecto_prefijo");
        builder.Property(e => e.DocumentProjectBranch)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("documento.proyecto_sucursal");
        builder.Property(e => e.Eid)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("eid");
        // Id is an ordinary column here, not a key, so duplicate values are not rejected.
        builder.Property(e => e.Id).HasColumnName("id");
        builder.Property(e => e.IdBranch).HasColumnName("id_sucursal");
        builder.Property(e => e.IdDocumentProject).HasColumnName("id_documento.proyecto");
        builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
        builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
        builder.Property(e => e.Multicompany)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("multiempresa");
        builder.Property(e => e.TerBranchBranch)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("ter_sucursal_sucursal");
        builder.Property(e => e.TerBranchBranchCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("ter_sucursal_sucursal_codigo");
        builder.Property(e => e.Uid)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("uid");
    }
}
