/*
 * Maps ViewTerThirdBase onto the view view_ter_tercero_base as a keyless, read-only type and names
 * every column it exposes. Besides plain id columns, the view supplies several pairs of text and
 * matching _codigo columns, so one row can be read without loading other entities. Text columns
 * are mapped as non-Unicode with fixed maximum lengths. Flag, id and number columns take their SQL
 * types from the entity's CLR property types, since only their names are set here.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;

public class ViewTerThirdBaseConfiguration : IEntityTypeConfiguration<ViewTerThirdBase>
{
    public void Configure(EntityTypeBuilder<ViewTerThirdBase> builder)
    {
        // Keyless: EF Core reads these rows without change tracking and cannot save them through
        // SaveChanges. Migrations leave the view itself untouched.
        builder.HasNoKey().ToView("view_ter_tercero_base");

        builder.Property(e => e.Active).HasColumnName("active");

        // A 50-character, non-Unicode limit maps to varchar(50) on SQL Server. EF Core uses the
        // same size for parameters compared against clasificacion.
        builder.Property(e => e.Classification)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("clasificacion");

        builder.Property(e => e.Cmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cmm");

        builder.Property(e => e.Contact)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("contacto");

        builder.Property(e => e.Address)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("direccion");

        builder.Property(e => e.DocShapePayShapePay)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_formaPago_formaPago");

        builder.Property(e => e.DocShapePayShapePayCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_formaPago_formaPago_codigo");

        builder.Property(e => e.Eid)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("eid");

        builder.Property(e => e.Email)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("email");

        // Only the column name is set for the es* flag columns from here through esTransportador.
        // Their SQL type follows from the CLR type of each property.
        builder.Property(e => e.IsClient).HasColumnName("esCliente");

        builder.Property(e => e.IsCompanyOwn).HasColumnName("esEmpresaPropia");

        builder.Property(e => e.IsMaker).HasColumnName("esFabricante");

        builder.Property(e => e.IsProspect).HasColumnName("esProspecto");

        builder.Property(e => e.IsSupplier).HasColumnName("esProveedor");

        builder.Property(e => e.IsConveyor).HasColumnName("esTransportador");

        builder.Property(e => e.Fax)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("fax");

        // On SQL Server, smalldatetime stores whole minutes only, while fechaModificacion below is
        // datetime. The two dates therefore round differently.
        builder.Property(e => e.DateCreation)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");

        builder.Property(e => e.DateModification)
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");

        builder.Property(e => e.GenZoneZone)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("gen_zona_zona");

        builder.Property(e => e.GenZoneZoneCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("gen_zona_zona_codigo");

        builder.Property(e => e.Id).HasColumnName("id");

        // ViewTerStateThird is also mapped keyless, and EF Core cannot model a navigation to a
        // keyless type. To combine rows, use an explicit LINQ join, for example IdStateThird
        // against that view's Id.
        builder.Property(e => e.IdStateThird).HasColumnName("id_estadoTercero");

        builder.Property(e => e.IdShapePay).HasColumnName("id_formaPago");

        builder.Property(e => e.IdNatureThird).HasColumnName("id_naturalezaTercero");

        builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");

        builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");

        builder.Property(e => e.IdZone).HasColumnName("id_zona");

        builder.Property(e => e.Multicompany)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("multiempresa");

        // 8000 is the largest non-max varchar size on SQL Server, so notas maps to varchar(8000)
        // rather than varchar(max).
        builder.Property(e => e.Grades)
            .HasMaxLength(8000)
            .IsUnicode(false)
            .HasColumnName("notas");

        builder.Property(e => e.Representative)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("representante");

        builder.Property(e => e.Phone)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("telefono");

        builder.Property(e => e.TerStateThirdStateThird)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("ter_estadoTercero_estadoTercero");

        builder.Property(e => e.TerStateThirdStateThirdCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("ter_estadoTercero_estadoTercero_codigo");

        builder.Property(e => e.TerNatureThirdNatureThird)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("ter_naturalezaTercero_naturalezaTercero");

        builder.Property(e => e.TerNatureThirdNatureThirdCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("ter_naturalezaTercero_naturalezaTercero_codigo");

        builder.Property(e => e.Third)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("tercero");

        builder.Property(e => e.ThirdCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("tercero_codigo");

        builder.Property(e => e.ThirdNit)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("tercero_nit");

        builder.Property(e => e.ThirdNameShort)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("tercero_nombreCorto");

        // tiempoEntrega gets no facets, so its column type is inferred from the TimeDelivery
        // property.
        builder.Property(e => e.TimeDelivery).HasColumnName("tiempoEntrega");

        // At 500 characters, uid is the widest text column here after notas.
        builder.Property(e => e.Uid)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("uid");

        builder.Property(e => e.Website)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("website");
    }
}
