/*
 * Maps the read-only entity ViewCntSettingsContractBase onto the database view
 * view_cnt_configContrato_base for EF Core. Configure runs once while the model is built and ties
 * each property to its view column, its length and its storage type. Queries then read rows
 * through this mapping, and nothing is written back.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;

public class ViewCntSettingsContractBaseConfiguration : IEntityTypeConfiguration<ViewCntSettingsContractBase>
{
    public void Configure(EntityTypeBuilder<ViewCntSettingsContractBase> builder)
    {
        // HasNoKey makes the type keyless, so EF Core reads rows but never tracks them, and
        // SaveChanges cannot insert, update or delete through this entity. ToView also keeps
        // migrations from creating a table for it.
        builder.HasNoKey().ToView("view_cnt_configContrato_base");

        builder.Property(e => e.Active).HasColumnName("active");
        builder.Property(e => e.ApproximateTo).HasColumnName("aproximarA");
        builder.Property(e => e.EachN).HasColumnName("cadaN");
        // On SQL Server, HasMaxLength together with IsUnicode(false) gives a varchar(100) column
        // type. Each string property below uses the same pairing with its own length.
        builder.Property(e => e.CatCatalogMaintenanceroutineCatalogCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("cat_catalogo_tempario_catalogo_codigo");
        // The whole dotted string is one column name, and EF Core quotes it as a single identifier
        // in generated SQL, so the dots are not read as schema or table separators.
        builder.Property(e => e.CatCatalogMaintenanceroutineCatalogMaintenanceroutine)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cat_catalogo.tempario_catalogo.tempario");
        builder.Property(e => e.CatCatalogMaintenanceroutineCodeInventory)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("cat_catalogo_tempario_codigoInventario");
        builder.Property(e => e.Cmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cmm");
        builder.Property(e => e.SettingsContract)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("configContrato");
        builder.Property(e => e.Day).HasColumnName("dia");
        builder.Property(e => e.DayAvailable).HasColumnName("diaHabil");
        builder.Property(e => e.Eid)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("eid");
        builder.Property(e => e.Strategy).HasColumnName("estrategia");
        // smalldatetime keeps only minutes, so values read here have no seconds, unlike
        // DateModification, which maps to datetime.
        builder.Property(e => e.DateCreation)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");
        builder.Property(e => e.DateDd)
            .HasColumnType("smalldatetime")
            .HasColumnName("fecha_ff");
        builder.Property(e => e.DateModification)
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");
        builder.Property(e => e.Frequency).HasColumnName("frecuencia");
        // Id is mapped only as an ordinary column. Because the type has no key, EF Core does not
        // use Id to identify rows or merge duplicates.
        builder.Property(e => e.Id).HasColumnName("id");
        builder.Property(e => e.IdCatalogMaintenanceroutine).HasColumnName("id_catalogo.tempario");
        builder.Property(e => e.IdThirdSupplier).HasColumnName("id_tercero_proveedor");
        builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
        builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
        builder.Property(e => e.IncludeMinors).HasColumnName("incluirMenores");
        builder.Property(e => e.Multicompany)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("multiempresa");
        builder.Property(e => e.ByJob).HasColumnName("porTrabajo");
        builder.Property(e => e.TerThirdSupplierThird)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("ter_tercero_proveedor_tercero");
        builder.Property(e => e.TerThirdSupplierThirdCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("ter_tercero_proveedor_tercero_codigo");
        builder.Property(e => e.TerThirdSupplierThirdNit)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("ter_tercero_proveedor_tercero_nit");
        builder.Property(e => e.Uid)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("uid");
    }
}
