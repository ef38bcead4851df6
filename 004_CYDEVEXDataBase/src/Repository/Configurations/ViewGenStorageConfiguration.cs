/*
 * Maps the keyless ViewGenStorage entity onto the database view view_gen_bodega so EF Core can
 * read its rows. EF Core calls Configure once while it builds the model. The mappings recorded
 * there apply to every later query against this entity; nothing in it runs per query. Each
 * property gets an explicit column name because property and column names differ. Text columns are
 * sized and marked non-Unicode to match the view.
 */
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;

public class ViewGenStorageConfiguration : IEntityTypeConfiguration<ViewGenStorage>
{
    public void Configure(EntityTypeBuilder<ViewGenStorage> builder)
    {
        // HasNoKey makes these rows read-only to the context: they are not tracked, and
        // SaveChanges cannot insert, update or delete them. ToView keeps migrations from creating
        // or altering view_gen_bodega, so the view has to exist in the database already.
        builder
            .HasNoKey()
            .ToView("view_gen_bodega");

        // With no length or type settings, the column type comes from the property's CLR type by
        // convention; only the name is overridden.
        builder.Property(e => e.Active).HasColumnName("active");
            
        // HasMaxLength(300) with IsUnicode(false) yields varchar(300) on SQL Server. String
        // parameters compared against this column are then sent as varchar too, so the server
        // needn't convert the column for the comparison.
        builder.Property(e => e.Storage)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("bodega");

        builder.Property(e => e.StorageCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("bodega_codigo");

        builder.Property(e => e.Cmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cmm");
            
        builder.Property(e => e.Eid)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("eid");
            
        // smalldatetime stores whole minutes only, so values read from this column always have
        // zero seconds. DateModification below is datetime and keeps fractions of a second.
        builder.Property(e => e.DateCreation)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");

        builder.Property(e => e.DateModification)
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");
            
        // Id is an ordinary column here, not a key. The view may return repeated Id values, and EF
        // Core will not merge those rows into one object.
        builder.Property(e => e.Id).HasColumnName("id");

        builder.Property(e => e.IdBranch).HasColumnName("id_sucursal");

        builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");

        builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
            
        builder.Property(e => e.Multicompany)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("multiempresa");

        builder.Property(e => e.DispatchmentsInRed).HasColumnName("salidasEnRojo");

        builder.Property(e => e.TerBranchJobtitle)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("ter_sucursal_cargo");
            
        builder.Property(e => e.TerBranchCmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("ter_sucursal_cmm");
            
        // At 5000 characters this is the widest text column in the mapping; it still fits a sized
        // varchar, which allows up to 8000.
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

        // The ter_sucursal_ columns are mapped one by one like the rest. Nothing here groups them
        // into an owned or related type, so they stay flat properties on ViewGenStorage.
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
            
        builder.Property(e => e.Uid)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("uid");
            
        // Any entity property not listed in Configure still maps by convention to a column with
        // the property's own name, which the view would then have to supply.
        builder.Property(e => e.UsesLocalization).HasColumnName("usaLocalizacion");
    }
}
