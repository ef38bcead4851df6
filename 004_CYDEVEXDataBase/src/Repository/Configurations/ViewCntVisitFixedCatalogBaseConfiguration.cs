/*
 * Maps the entity onto a read-only database view for Entity Framework Core, naming the view column
 * behind each property. String columns are declared as non-Unicode with fixed maximum lengths, and
 * the two date columns get explicit SQL types. EF Core calls Configure once while building the
 * model.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;


public class ViewCntVisitFixedCatalogBaseConfiguration : IEntityTypeConfiguration<ViewCntVisitFixedCatalogBase>
{
    public void Configure(EntityTypeBuilder<ViewCntVisitFixedCatalogBase> builder)
    {
        // With no key, EF Core queries rows without tracking them and cannot insert, update or
        // delete them through SaveChanges. ToView also keeps migrations from creating a table for
        // it.
        builder.HasNoKey().ToView("view_cnt_visitaFija_catalogo_base");

        builder.Property(e => e.Active).HasColumnName("active");
        builder.Property(e => e.Amount).HasColumnName("cantidad");
        // HasMaxLength(300) together with IsUnicode(false) describes a varchar(300) column rather
        // than nvarchar. The other string properties below follow the same pattern with their own
        // lengths.
        builder.Property(e => e.CatCatalogCatalog)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cat_catalogo_catalogo");
        builder.Property(e => e.CatCatalogCatalogCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("cat_catalogo_catalogo_codigo");
        builder.Property(e => e.CatCatalogCodeInventory)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("cat_catalogo_codigoInventario");
        builder.Property(e => e.Cmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cmm");
        builder.Property(e => e.CntVisitFixedVisitFixed)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cnt_visitaFija_visitaFija");
        builder.Property(e => e.CntVisitFixedVisitFixedCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("cnt_visitaFija_visitaFija_codigo");
        builder.Property(e => e.Eid)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("eid");
        // smalldatetime keeps only minute precision, so seconds are lost, unlike the datetime used
        // for DateModification.
        builder.Property(e => e.DateCreation)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");
        builder.Property(e => e.DateModification)
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");
        // Id is an ordinary column here, not a key, so EF Core materializes each returned row
        // separately even if Id values repeat.
        builder.Property(e => e.Id).HasColumnName("id");
        builder.Property(e => e.IdCatalog).HasColumnName("id_catalogo");
        builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
        builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
        builder.Property(e => e.IdVisitFixed).HasColumnName("id_visitaFija");
        builder.Property(e => e.Multicompany)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("multiempresa");
        // Price, like Amount, has no explicit column type, so EF Core uses its default mapping for
        // the property's CLR type.
        builder.Property(e => e.Price).HasColumnName("precio");
        builder.Property(e => e.Uid)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("uid");
        builder.Property(e => e.VisitFixedCatalog)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("visitaFija_catalogo");
    }
}
