/*
 * Maps a read-only, keyless entity onto the view view_equ_opcionAtributoDependiente_base, giving
 * each property its view column name. Text columns also get a maximum length and non-Unicode
 * storage, and the two date columns get explicit SQL types. The settings take effect when this
 * configuration is applied to the model builder.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations
{
    public class ViewEquOptionAttributeDependentBaseConfiguration : IEntityTypeConfiguration<ViewEquOptionAttributeDependentBase>
    {
        public void Configure(EntityTypeBuilder<ViewEquOptionAttributeDependentBase> builder)
        {
            // With no key, EF Core does not track these rows and cannot insert, update or delete
            // them through SaveChanges, so the entity is query-only. ToView also keeps migrations
            // from creating a table for it.
            builder.HasNoKey().ToView("view_equ_opcionAtributoDependiente_base");

            // Columns configured only by name take their SQL type from the CLR property type.
            builder.Property(e => e.Active).HasColumnName("active");
            // HasMaxLength together with IsUnicode(false) describes a varchar(300) column rather
            // than nvarchar, and this also sizes the query parameters.
            builder.Property(e => e.Cmm)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("cmm");
            builder.Property(e => e.Eid)
                .HasMaxLength(50)
                .IsUnicode(false)
                .HasColumnName("eid");
            // The child and parent pairs each hold an option attribute's text (up to 300
            // characters) and its code (up to 100).
            builder.Property(e => e.EquOptionAttributeSonOptionAttribute)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("equ_opcionAtributo_hijo_opcionAtributo");
            builder.Property(e => e.EquOptionAttributeSonOptionAttributeCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("equ_opcionAtributo_hijo_opcionAtributo_codigo");
            builder.Property(e => e.EquOptionAttributeParentOptionAttribute)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("equ_opcionAtributo_padre_opcionAtributo");
            builder.Property(e => e.EquOptionAttributeParentOptionAttributeCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("equ_opcionAtributo_padre_opcionAtributo_codigo");
            // smalldatetime keeps only minute precision, while the modification column uses
            // datetime, so the two timestamps differ in precision.
            builder.Property(e => e.DateCreation)
                .HasColumnType("smalldatetime")
                .HasColumnName("fechaCreacion");
            builder.Property(e => e.DateModification)
                .HasColumnType("datetime")
                .HasColumnName("fechaModificacion");
            // Id is an ordinary mapped column here, not a key.
            builder.Property(e => e.Id).HasColumnName("id");
            builder.Property(e => e.IdOptionAttributeSon).HasColumnName("id_opcionAtributo_hijo");
            builder.Property(e => e.IdOptionAttributeParent).HasColumnName("id_opcionAtributo_padre");
            builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
            builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
            builder.Property(e => e.Multicompany)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("multiempresa");
            builder.Property(e => e.OptionAttributeDependent)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("opcionAtributoDependiente");
            builder.Property(e => e.OptionAttributeDependentCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("opcionAtributoDependiente_codigo");
            builder.Property(e => e.Uid)
                .HasMaxLength(500)
                .IsUnicode(false)
                .HasColumnName("uid");
        }
    }
}
