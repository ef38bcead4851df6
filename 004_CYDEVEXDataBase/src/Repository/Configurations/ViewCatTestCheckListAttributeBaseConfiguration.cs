/*
 * Maps a read-only entity onto a database view for Entity Framework Core, binding each property to
 * its view column and setting string lengths, non-Unicode storage and date column types. Configure
 * receives the entity's builder and only declares mappings; it does not run queries itself.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;
using System.Linq;

namespace CYDEVEX.DataBase.Repository.Configurations;

public class ViewCatTestCheckListAttributeBaseConfiguration : IEntityTypeConfiguration<ViewCatTestCheckListAttributeBase>
{
    public void Configure(EntityTypeBuilder<ViewCatTestCheckListAttributeBase> builder)
    {
        // A keyless entity is never change-tracked, so rows from this view can be queried but not
        // inserted, updated or deleted through SaveChanges.
        builder.HasNoKey();

        // Mapping to a view rather than a table means migrations do not create this object.
        builder.ToView("view_cat_pruebaCheckList_atributo_base");

        builder.Property(e => e.Active).HasColumnName("active");
        // A max length plus IsUnicode(false) maps to a varchar-style column, here up to 900
        // characters, and query parameters are typed to match.
        builder.Property(e => e.CatAttributeAttribute)
                .HasMaxLength(900)
                .IsUnicode(false)
                .HasColumnName("cat_atributo_atributo");
        builder.Property(e => e.CatAttributeAttributeCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("cat_atributo_atributo_codigo");
        builder.Property(e => e.CatTestCheckListTestCheckList)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("cat_pruebaCheckList_pruebaCheckList");
        builder.Property(e => e.CatTestCheckListTestCheckListCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("cat_pruebaCheckList_pruebaCheckList_codigo");
        builder.Property(e => e.Cmm)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("cmm");
        builder.Property(e => e.Eid)
                .HasMaxLength(50)
                .IsUnicode(false)
                .HasColumnName("eid");
        // The creation date uses smalldatetime, which is minute-precision, while the modification
        // date below uses datetime, so the two columns differ in precision.
        builder.Property(e => e.DateCreation).HasColumnType("smalldatetime").HasColumnName("fechaCreacion");
        builder.Property(e => e.DateModification).HasColumnType("datetime").HasColumnName("fechaModificacion");
        // Id is an ordinary column, not a key, so rows sharing an id are returned as separate
        // results.
        builder.Property(e => e.Id).HasColumnName("id");
        builder.Property(e => e.IdAttribute).HasColumnName("id_atributo");
        builder.Property(e => e.IdTestCheckList).HasColumnName("id_pruebaCheckList");
        builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
        builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
        builder.Property(e => e.Multicompany)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("multiempresa");
        builder.Property(e => e.Order).HasColumnName("orden");
        builder.Property(e => e.TestCheckListAttribute)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("pruebaCheckList_atributo");
        builder.Property(e => e.Uid)
                .HasMaxLength(500)
                .IsUnicode(false)
                .HasColumnName("uid");


    }
}
