/*
 * Maps the ViewEquRentalBase entity onto the view "view_equ_alquiler_base" and binds each property
 * to an explicitly named column with its length, encoding and date type. EF Core uses this mapping
 * only once a model builder applies the configuration. Queries on the entity then become read-only
 * selects from the view. A renamed or removed view column makes those queries fail until the
 * matching name here is changed too.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;

public class ViewEquRentalBaseConfiguration : IEntityTypeConfiguration<ViewEquRentalBase>
{
    public void Configure(EntityTypeBuilder<ViewEquRentalBase> builder)
    {
        // HasNoKey stops EF Core from tracking instances, so they cannot be inserted, updated or
        // deleted through the context. ToView keeps migrations from creating a table for this
        // entity.
        builder
            .HasNoKey()
            .ToView("view_equ_alquiler_base");

        // Properties mapped without a length or column type take the provider's default store type
        // for their CLR type.
        builder.Property(e => e.Active).HasColumnName("active");

        // IsUnicode(false) with HasMaxLength(300) gives a non-Unicode column of up to 300
        // characters, varchar(300) on SQL Server, and query parameters for this property are typed
        // to match.
        builder.Property(e => e.Rental)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("alquiler");

        builder.Property(e => e.RentalCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("alquiler_codigo");

        builder.Property(e => e.RentalNumber).HasColumnName("alquiler_numero");

        builder.Property(e => e.Cmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cmm");

        builder.Property(e => e.DocDocumentDocument)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento_documento");

        builder.Property(e => e.DocDocumentDocumentCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_documento_codigo");

        builder.Property(e => e.DocDocumentDocumentNumber).HasColumnName("doc_documento_documento_numero");

        builder.Property(e => e.DocDocumentIdentifier)
            .HasMaxLength(25)
            .IsUnicode(false)
            .HasColumnName("doc_documento_identificador");

        builder.Property(e => e.DocDocumentPrefix)
            .HasMaxLength(10)
            .IsUnicode(false)
            .HasColumnName("doc_documento_prefijo");

        builder.Property(e => e.DocSubtypeDocumentPrefix)
            .HasMaxLength(10)
            .IsUnicode(false)
            .HasColumnName("doc_subtipoDocumento_prefijo");

        builder.Property(e => e.DocSubtypeDocumentSubtypeDocument)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_subtipoDocumento_subtipoDocumento");

        builder.Property(e => e.DocSubtypeDocumentSubtypeDocumentCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_subtipoDocumento_subtipoDocumento_codigo");

        builder.Property(e => e.Eid)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("eid");

        // smalldatetime keeps only minutes and covers 1900 to 2079, so a stored 10:15:40 is read
        // back as 10:16.
        builder.Property(e => e.DateCommitmentDd)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCompromiso_ff");

        builder.Property(e => e.DateCreation)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");

        builder.Property(e => e.DateEndDd)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaFin_ff");

        // DateModification alone uses datetime, which keeps seconds and fractions of a second, so
        // it is more precise than the smalldatetime dates above.
        builder.Property(e => e.DateModification)
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");

        // Id is an ordinary column here and not a key, so two rows with the same Id come back as
        // separate objects instead of being merged into one.
        builder.Property(e => e.Id).HasColumnName("id");

        builder.Property(e => e.IdDocument).HasColumnName("id_documento");

        builder.Property(e => e.IdSubtypeDocument).HasColumnName("id_subtipoDocumento");

        builder.Property(e => e.IdBranch).HasColumnName("id_sucursal");

        builder.Property(e => e.IdThird).HasColumnName("id_tercero");

        builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");

        builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");

        builder.Property(e => e.MonthDefeated).HasColumnName("mesVencido");

        builder.Property(e => e.Multicompany)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("multiempresa");

        builder.Property(e => e.Observations)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("observaciones");

        builder.Property(e => e.TerBranchBranch)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("ter_sucursal_sucursal");

        builder.Property(e => e.TerBranchBranchCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("ter_sucursal_sucursal_codigo");

        builder.Property(e => e.TerThirdThird)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("ter_tercero_tercero");

        builder.Property(e => e.TerThirdThirdCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("ter_tercero_tercero_codigo");

        builder.Property(e => e.TerThirdThirdNit)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("ter_tercero_tercero_nit");

        // Uid and Eid are plain strings of up to 500 and 50 characters, and this mapping declares
        // no uniqueness or index for either.
        builder.Property(e => e.Uid)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("uid");
    }
}
