/*
 * Maps the keyless ViewDisWork entity onto the database view view_dis_obra so EF Core can read its
 * rows through queries. EF Core calls Configure while building the model. Each property is bound
 * to an explicitly named view column, and string columns are given a non-Unicode type with a
 * maximum length.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;

public class ViewDisWorkConfiguration : IEntityTypeConfiguration<ViewDisWork>
{
    public void Configure(EntityTypeBuilder<ViewDisWork> builder)
    {
        // HasNoKey means EF Core never tracks these instances, and SaveChanges cannot insert,
        // update or delete them. ToView stops migrations from creating a table for the entity. Id
        // is therefore an ordinary column rather than a key, and rows sharing an Id come back as
        // separate objects.
        builder
            .HasNoKey()
            .ToView("view_dis_obra");

        // Every HasColumnName is needed because property names differ from the view's columns.
        // Without one, EF Core queries a column named after the property, and the query fails.
        builder.Property(e => e.Active).HasColumnName("active");
        // IsUnicode(false) together with HasMaxLength(300) maps to varchar(300) on SQL Server, so
        // values compared against this column are typed varchar rather than nvarchar.
        builder.Property(e => e.Cmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cmm");
        builder.Property(e => e.Eid)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("eid");
        // smalldatetime stores to the minute, so 10:15:42 comes back as 10:16. DateModification's
        // datetime keeps fractions of a second.
        builder.Property(e => e.DateCreation)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");
        builder.Property(e => e.DateFinalDd)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaFinal_ff");
        builder.Property(e => e.DateInitialDd)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaInicial_ff");
        builder.Property(e => e.DateModification)
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");
        builder.Property(e => e.Id).HasColumnName("id");
        builder.Property(e => e.IdBranch).HasColumnName("id_sucursal");
        builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
        builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
        builder.Property(e => e.Multicompany)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("multiempresa");
        builder.Property(e => e.Work)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("obra");
        builder.Property(e => e.WorkCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("obra_codigo");
        builder.Property(e => e.TerBranchJobtitle)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("ter_sucursal_cargo");
        builder.Property(e => e.TerBranchCmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("ter_sucursal_cmm");
        // This is the widest string column. 5000 is under varchar's non-max limit of 8000, so it
        // maps to varchar(5000) rather than varchar(max).
        builder.Property(e => e.TerBranchRecursivecode)
            .HasMaxLength(5000)
            .IsUnicode(false)
            .HasColumnName("ter_sucursal_codigorecursiva");
        builder.Property(e => e.TerBranchContact)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("ter_sucursal_contacto");
        builder.Property(e => e.TerBranchAddress)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("ter_sucursal_Direccion");
        builder.Property(e => e.TerBranchEmail)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("ter_sucursal_Email");
        builder.Property(e => e.TerBranchFax)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("ter_sucursal_Fax");
        // Properties without HasMaxLength or HasColumnType keep the store type EF Core infers from
        // their CLR type; only the column name is overridden.
        builder.Property(e => e.TerBranchIdStateThird).HasColumnName("ter_sucursal_id_estadoTercero");
        builder.Property(e => e.TerBranchIdBranch).HasColumnName("ter_sucursal_id_sucursal");
        builder.Property(e => e.TerBranchIdThird).HasColumnName("ter_sucursal_id_tercero");
        builder.Property(e => e.TerBranchIdUserAdviser).HasColumnName("ter_sucursal_id_usuario_asesor");
        builder.Property(e => e.TerBranchIdUserTechnical).HasColumnName("ter_sucursal_id_usuario_tecnico");
        builder.Property(e => e.TerBranchIdZone).HasColumnName("ter_sucursal_id_zona");
        builder.Property(e => e.TerBranchForRental).HasColumnName("ter_sucursal_paraAlquiler");
        builder.Property(e => e.TerBranchForSupport).HasColumnName("ter_sucursal_paraSoporte");
        builder.Property(e => e.TerBranchForSale).HasColumnName("ter_sucursal_paraVenta");
        builder.Property(e => e.TerBranchBranch)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("ter_sucursal_sucursal");
        builder.Property(e => e.TerBranchBranchCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("ter_sucursal_sucursal_codigo");
        builder.Property(e => e.TerBranchPhone)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("ter_sucursal_telefono");
        // A property added to ViewDisWork without a line here maps to a column named after the
        // property, which the view must then provide.
        builder.Property(e => e.Uid)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("uid");
    }
}
