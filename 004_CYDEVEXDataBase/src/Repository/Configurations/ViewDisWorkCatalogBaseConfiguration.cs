/*
 * Maps the keyless ViewDisWorkCatalogBase entity onto the view view_dis_obra_catalogo_base, which
 * carries work and catalog codes and names next to numeric fields such as amount, total and value
 * limits. When Configure runs against a model builder, it sets the view binding first and then a
 * column mapping for each property, each independent of the others.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;

public class ViewDisWorkCatalogBaseConfiguration : IEntityTypeConfiguration<ViewDisWorkCatalogBase>
{
    public void Configure(EntityTypeBuilder<ViewDisWorkCatalogBase> builder)
    {
        // Because the entity has no key, query results are never tracked and cannot be saved back.
        // Because it maps to a view, migrations leave this object out of table creation.
        builder.HasNoKey().ToView("view_dis_obra_catalogo_base");

        builder.Property(e => e.Active).HasColumnName("active");
        builder.Property(e => e.Amount).HasColumnName("cantidad");
        builder.Property(e => e.CatCatalogCatalog)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cat_catalogo_catalogo");
        builder.Property(e => e.CatCatalogCatalogCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("cat_catalogo_catalogo_codigo");
        // The declared lengths vary by column (50 here and for Eid, 100 for the other code
        // columns, 300 for names, 500 for Uid) and need to follow the view's varchar sizes.
        builder.Property(e => e.CatCatalogCodeInventory)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("cat_catalogo_codigoInventario");
        builder.Property(e => e.Cmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cmm");
        builder.Property(e => e.DisWorkWork)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("dis_obra_obra");
        builder.Property(e => e.DisWorkWorkCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("dis_obra_obra_codigo");
        builder.Property(e => e.Eid)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("eid");
        // DateCreation uses smalldatetime, which is accurate only to the minute, whereas
        // DateModification uses datetime and keeps seconds.
        builder.Property(e => e.DateCreation)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");
        builder.Property(e => e.DateModification)
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");
        builder.Property(e => e.Id).HasColumnName("id");
        // IdCatalog and IdWork are mapped here only as plain scalar columns with custom names.
        builder.Property(e => e.IdCatalog).HasColumnName("id_catalogo");
        builder.Property(e => e.IdWork).HasColumnName("id_obra");
        builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
        builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
        builder.Property(e => e.Multicompany)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("multiempresa");
        builder.Property(e => e.WorkCatalog)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("obra_catalogo");
        builder.Property(e => e.AverageDay).HasColumnName("promedioDia");
        builder.Property(e => e.Total).HasColumnName("total");
        builder.Property(e => e.Uid)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("uid");
        // ValueMaximum, ValueMinimum and ValueUnitary, like Amount, AverageDay and Total, get only
        // a column name, so their SQL types are inferred from the entity's CLR property types.
        builder.Property(e => e.ValueMaximum).HasColumnName("valorMaximo");
        builder.Property(e => e.ValueMinimum).HasColumnName("valorMinimo");
        builder.Property(e => e.ValueUnitary).HasColumnName("valorUnitario");
    }
}
