/*
 * Maps the ViewGenFile entity onto the database view view_gen_archivo so EF Core can read its
 * rows. When EF Core builds the model it calls Configure once with the entity's builder. Each
 * Property call binds one CLR property to an exact view column name, and for text columns it also
 * sets a length and non-Unicode storage. No key is declared, so rows come back only from queries.
 */
using Microsoft.EntityFrameworkCore;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations
{
    public class ViewGenFileConfiguration : IEntityTypeConfiguration<ViewGenFile>
    {
        public void Configure(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder<ViewGenFile> builder)
        {
            // Because HasNoKey declares no key, EF Core never tracks these rows, and SaveChanges
            // cannot insert, update or delete them. Two rows with the same id come back as
            // separate objects. ToView also keeps migrations from creating or altering the view.
            builder.HasNoKey().ToView("view_gen_archivo");

            builder.Property(e => e.Active)
                .HasColumnName("active");
            // On SQL Server, HasMaxLength(300) with IsUnicode(false) gives varchar(300), so query
            // parameters compared against this column are typed as non-Unicode strings of that
            // size.
            builder.Property(e => e.File)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("archivo");
            // No length or Unicode setting is given, so the store type comes from the property's
            // CLR type by convention.
            builder.Property(e => e.FileBinary).HasColumnName("archivoBinario");
            builder.Property(e => e.FileCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("archivo_codigo");
            builder.Property(e => e.Cmm)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("cmm");
            // 8000 is the largest fixed length SQL Server allows for varchar, so this is the
            // widest text column in the view short of varchar(max).
            builder.Property(e => e.Description)
                .HasMaxLength(8000)
                .IsUnicode(false)
                .HasColumnName("descripcion");
            builder.Property(e => e.Eid)
                .HasMaxLength(50)
                .IsUnicode(false)
                .HasColumnName("eid");
            builder.Property(e => e.IsMain).HasColumnName("esPrincipal");
            // smalldatetime stores only whole minutes and has a narrower range than the datetime
            // used for the modification date below. Values read here therefore carry no seconds.
            builder.Property(e => e.DateCreation)
                .HasColumnType("smalldatetime")
                .HasColumnName("fechaCreacion");
            builder.Property(e => e.DateModification)
                .HasColumnType("datetime")
                .HasColumnName("fechaModificacion");
            builder.Property(e => e.GenTypeFileCmm)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("gen_tipoArchivo_cmm");
            builder.Property(e => e.GenTypeFileTypeFile)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("gen_tipoArchivo_tipoArchivo");
            builder.Property(e => e.GenTypeFileTypeFileCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("gen_tipoArchivo_tipoArchivo_codigo");
            builder.Property(e => e.HashFile)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("hashArchivo");
            // Id is mapped as an ordinary column, not a key, because of HasNoKey above, and
            // nothing forces its values to be unique.
            builder.Property(e => e.Id).HasColumnName("id");
            builder.Property(e => e.IdObject).HasColumnName("idObjeto");
            builder.Property(e => e.IdTypeFile).HasColumnName("id_tipoArchivo");
            builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
            builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
            builder.Property(e => e.Link)
                .HasMaxLength(500)
                .IsUnicode(false)
                .HasColumnName("link");
            builder.Property(e => e.Multicompany)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("multiempresa");
            builder.Property(e => e.Table)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("tabla");
            builder.Property(e => e.Size).HasColumnName("tamano");
            builder.Property(e => e.Uid)
                .HasMaxLength(500)
                .IsUnicode(false)
                .HasColumnName("uid");
        }
    }
}
