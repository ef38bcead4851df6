/*
 * Maps the keyless entity ViewTerBranchPricelist onto the view view_ter_sucursal_listaprecio for
 * read-only queries. It binds every column that ViewTerBranchPricelistBaseConfiguration binds,
 * with the same names, lengths and date types. It then adds more columns prefixed cat_listaPrecio_
 * and ter_sucursal_. Each class configures its own entity, so changing a shared column's length or
 * type in one class does not carry over to the other.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;

public class ViewTerBranchPricelistConfiguration : IEntityTypeConfiguration<ViewTerBranchPricelist>
{
    public void Configure(EntityTypeBuilder<ViewTerBranchPricelist> builder)
    {
        // Without HasNoKey, EF Core would choose Id as the key by convention and track rows by it.
        // As a keyless type, its rows are never tracked or saved, and ToView keeps migrations from
        // creating the view.
        builder.HasNoKey()
                .ToView("view_ter_sucursal_listaprecio");

        builder.Property(e => e.Active).HasColumnName("active");

        builder.Property(e => e.CatListPriceCmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cat_listaPrecio_cmm");

        // Non-string columns such as this one get only a column name. Their store type comes from
        // the property's CLR type by convention.
        builder.Property(e => e.CatListPriceIsPrivate).HasColumnName("cat_listaPrecio_esPrivado");

        builder.Property(e => e.CatListPriceIdCurrency).HasColumnName("cat_listaPrecio_id_moneda");

        builder.Property(e => e.CatListPriceListPrice)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cat_listaPrecio_listaPrecio");

        builder.Property(e => e.CatListPriceListPriceCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("cat_listaPrecio_listaPrecio_codigo");

        builder.Property(e => e.CatListPriceForPurchase).HasColumnName("cat_listaPrecio_paraCompra");

        builder.Property(e => e.CatListPricePercentageDiscount).HasColumnName("cat_listaPrecio_porcentajeDescuento");

        builder.Property(e => e.Cmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cmm");

        builder.Property(e => e.Eid)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("eid");

        // smalldatetime rounds to the minute, while fechaModificacion is datetime and rounds to
        // steps of .000, .003 or .007 seconds, so the two dates differ in precision.
        builder.Property(e => e.DateCreation)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");

        builder.Property(e => e.DateModification)
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");

        // Id is an ordinary column here, not a key, so nothing in the model requires it to be
        // unique across rows of the view.
        builder.Property(e => e.Id).HasColumnName("id");

        builder.Property(e => e.IdPricelist).HasColumnName("id_listaprecio");

        builder.Property(e => e.IdBranch).HasColumnName("id_sucursal");

        builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");

        builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");

        builder.Property(e => e.Multicompany)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("multiempresa");

        builder.Property(e => e.BranchPricelist)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("sucursal_listaprecio");

        builder.Property(e => e.TerBranchJobtitle)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("ter_sucursal_cargo");

        builder.Property(e => e.TerBranchCmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("ter_sucursal_cmm");

        // This is the widest string column in this mapping. With IsUnicode(false) it becomes
        // varchar(5000) on SQL Server, which is still within the 8000-byte limit for a fixed
        // varchar length.
        builder.Property(e => e.TerBranchRecursivecode)
            .HasMaxLength(5000)
            .IsUnicode(false)
            .HasColumnName("ter_sucursal_codigorecursiva");

        builder.Property(e => e.TerBranchContact)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("ter_sucursal_contacto");

        // Column names are given exactly as written, including the capital letter in
        // ter_sucursal_Direccion, ter_sucursal_Email and ter_sucursal_Fax; whether that case
        // matters depends on the database collation.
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
    }
}
