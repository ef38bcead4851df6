/*
 * Maps the ViewTerBranchBase entity onto the database view view_ter_sucursal_base so EF Core can
 * read it. EF Core calls Configure while building the model, once this configuration is applied to
 * the context. Every property is bound to an explicitly named view column. Text columns are
 * declared non-Unicode with a maximum length, and the two date columns get explicit SQL types.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;

public class ViewTerBranchBaseConfiguration : IEntityTypeConfiguration<ViewTerBranchBase>
{
    public void Configure(EntityTypeBuilder<ViewTerBranchBase> builder)
    {
        // With no key, EF Core treats the entity as query-only: rows are not change-tracked, and
        // SaveChanges cannot insert, update or delete them. ToView also stops migrations from
        // creating a table for it, so the view must already exist in the database.
        builder.HasNoKey().ToView("view_ter_sucursal_base");

        // Property names are English but the view's columns are Spanish, so each HasColumnName
        // must match the view exactly. A mismatched name makes generated SELECTs fail with an
        // invalid column error.
        builder.Property(e => e.Active).HasColumnName("active");
        // IsUnicode(false) with HasMaxLength(300) gives a varchar(300) column rather than
        // nvarchar. Query parameters are then typed the same way, so comparisons against this
        // column do not force a type conversion.
        builder.Property(e => e.Jobtitle)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cargo");
        builder.Property(e => e.Cmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cmm");
        // At 5000 this is the widest text column in the view. Other text columns use 50, 100, 300
        // or 500.
        builder.Property(e => e.Recursivecode)
            .HasMaxLength(5000)
            .IsUnicode(false)
            .HasColumnName("codigorecursiva");
        builder.Property(e => e.Contact)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("contacto");
        // Some column names keep a capital letter, such as "Direccion", "Email" and "Fax", while
        // the rest are lower case. These strings are kept as written.
        builder.Property(e => e.Address)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("Direccion");
        builder.Property(e => e.Eid)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("eid");
        builder.Property(e => e.Email)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("Email");
        builder.Property(e => e.Fax)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("Fax");
        // smalldatetime stores values to the minute, so seconds on DateCreation are lost.
        builder.Property(e => e.DateCreation)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");
        // DateModification uses datetime and keeps sub-second precision, unlike the creation date.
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
        // Although named Id, this column is not a key here. Duplicate id values in the view come
        // back as separate objects, with no identity resolution.
        builder.Property(e => e.Id).HasColumnName("id");
        // These id columns have no explicit column type, so EF Core uses the CLR property types by
        // convention.
        builder.Property(e => e.IdStateThird).HasColumnName("id_estadoTercero");
        builder.Property(e => e.IdBranch).HasColumnName("id_sucursal");
        builder.Property(e => e.IdThird).HasColumnName("id_tercero");
        builder.Property(e => e.IdUserAdviser).HasColumnName("id_usuario_asesor");
        builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
        builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
        builder.Property(e => e.IdUserTechnical).HasColumnName("id_usuario_tecnico");
        builder.Property(e => e.IdZone).HasColumnName("id_zona");
        builder.Property(e => e.Multicompany)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("multiempresa");
        builder.Property(e => e.ForRental).HasColumnName("paraAlquiler");
        builder.Property(e => e.ForSupport).HasColumnName("paraSoporte");
        builder.Property(e => e.ForSale).HasColumnName("paraVenta");
        // The adviser and technical user columns each come as identification, user and user code,
        // with lengths of 100, 300 and 100.
        builder.Property(e => e.SegUserAdviserIdentification)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("seg_usuario_asesor_identificacion");
        builder.Property(e => e.SegUserAdviserUser)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("seg_usuario_asesor_usuario");
        builder.Property(e => e.SegUserAdviserUserCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("seg_usuario_asesor_usuario_codigo");
        builder.Property(e => e.SegUserTechnicalIdentification)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("seg_usuario_tecnico_identificacion");
        builder.Property(e => e.SegUserTechnicalUser)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("seg_usuario_tecnico_usuario");
        builder.Property(e => e.SegUserTechnicalUserCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("seg_usuario_tecnico_usuario_codigo");
        builder.Property(e => e.Branch)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("sucursal");
        builder.Property(e => e.BranchCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("sucursal_codigo");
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
        builder.Property(e => e.TerBranchParentBranch)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("ter_sucursal_padre_sucursal");
        builder.Property(e => e.TerBranchParentBranchCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("ter_sucursal_padre_sucursal_codigo");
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
        // Uid is the last mapped column, with a length of 500. Any column added to the view stays
        // invisible until it is mapped here.
        builder.Property(e => e.Uid)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("uid");
    }
}
