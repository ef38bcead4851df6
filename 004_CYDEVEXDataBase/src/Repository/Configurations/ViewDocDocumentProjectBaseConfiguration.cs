/*
 * Maps a read-only entity onto an existing database view, so that queries can load its flattened
 * columns into ViewDocDocumentProjectBase objects. Configure first declares the entity keyless and
 * backed by the view. It then binds each property to its exact view column name, giving string
 * columns a varchar length and date and money columns an explicit store type. These mappings take
 * effect only once the model builder applies this configuration, and every query against the
 * entity then reads through these names.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;

/// <summary>
/// The mapping below has no effect until this class is registered with the model builder, for
/// instance through ApplyConfiguration.
/// </summary>
public class ViewDocDocumentProjectBaseConfiguration : IEntityTypeConfiguration<ViewDocDocumentProjectBase>
{
    /// <summary>
    /// Each Property call selects a member by lambda, so a wrong member name fails at compile time.
    /// A wrong column name is only caught when a query actually runs against the view.
    /// </summary>
    public void Configure(EntityTypeBuilder<ViewDocDocumentProjectBase> builder)
    {
        // Without a key, EF Core treats the entity as query-only: results are never
        // change-tracked, and SaveChanges cannot insert, update or delete them. Duplicate rows
        // returned by the view come back as separate objects rather than being merged by identity.
        builder.HasNoKey();

        // ToView tells EF Core the view already exists, so migrations do not create or alter it.
        // The view's column list has to be kept in step with the HasColumnName calls below by
        // hand.
        builder.ToView("view_doc_documento_proyecto_base");

        // Properties given no length or type facet take their store type from the CLR type of the
        // entity property, by provider convention.
        builder.Property(e => e.Active).HasColumnName("active");
        // IsUnicode(false) with HasMaxLength(300) gives varchar(300). EF Core types and sizes
        // string parameters from these facets, so a filter such as e.Cmm == value is sent as
        // varchar, matching the column. The same pattern repeats below: 300 for descriptive text,
        // 100 for codes, 25 for identifiers and 10 for prefixes.
        builder.Property(e => e.Cmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cmm");
        // Description is the widest text column here at 2000 characters; Name and Uid follow at
        // 500.
        builder.Property(e => e.Description)
            .HasMaxLength(2000)
            .IsUnicode(false)
            .HasColumnName("descripcion");
        // The numeric project columns, such as cost, discount, subtotal and total, get no column
        // type here, so their precision is not set by this file.
        builder.Property(e => e.DocDocumentProjectCost).HasColumnName("doc_documento_proyecto_costo");
        builder.Property(e => e.DocDocumentProjectDiscount).HasColumnName("doc_documento_proyecto_descuento");
        builder.Property(e => e.DocDocumentProjectDocDocumentParentDocument)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento_proyecto_doc_documento_padre_documento");
        builder.Property(e => e.DocDocumentProjectDocDocumentParentDocumentCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_proyecto_doc_documento_padre_documento_codigo");
        builder.Property(e => e.DocDocumentProjectDocDocumentParentDocumentNumber).HasColumnName("doc_documento_proyecto_doc_documento_padre_documento_numero");
        builder.Property(e => e.DocDocumentProjectDocDocumentParentIdentifier)
            .HasMaxLength(25)
            .IsUnicode(false)
            .HasColumnName("doc_documento_proyecto_doc_documento_padre_identificador");
        builder.Property(e => e.DocDocumentProjectDocDocumentParentPrefix)
            .HasMaxLength(10)
            .IsUnicode(false)
            .HasColumnName("doc_documento_proyecto_doc_documento_padre_prefijo");
        builder.Property(e => e.DocDocumentProjectDocStateTypeDocumentStateTypeDocument)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento_proyecto_doc_estadoTipoDocumento_estadoTipoDocumento");
        builder.Property(e => e.DocDocumentProjectDocStateTypeDocumentStateTypeDocumentCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_proyecto_doc_estadoTipoDocumento_estadoTipoDocumento_codigo");
        builder.Property(e => e.DocDocumentProjectDocReasonstateReasonstate)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento_proyecto_doc_motivoestado_motivoestado");
        builder.Property(e => e.DocDocumentProjectDocReasonstateReasonstateCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_proyecto_doc_motivoestado_motivoestado_codigo");
        builder.Property(e => e.DocDocumentProjectDocPriorityDocumentPriorityDocument)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento_proyecto_doc_prioridadDocumento_prioridadDocumento");
        builder.Property(e => e.DocDocumentProjectDocPriorityDocumentPriorityDocumentCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_proyecto_doc_prioridadDocumento_prioridadDocumento_codigo");
        builder.Property(e => e.DocDocumentProjectDocSubtypeDocumentPrefix)
            .HasMaxLength(10)
            .IsUnicode(false)
            .HasColumnName("doc_documento_proyecto_doc_subtipoDocumento_prefijo");
        builder.Property(e => e.DocDocumentProjectDocSubtypeDocumentSubtypeDocument)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento_proyecto_doc_subtipoDocumento_subtipoDocumento");
        builder.Property(e => e.DocDocumentProjectDocSubtypeDocumentSubtypeDocumentCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_proyecto_doc_subtipoDocumento_subtipoDocumento_codigo");
        builder.Property(e => e.DocDocumentProjectDocumentCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_proyecto_documento_codigo");
        builder.Property(e => e.DocDocumentProjectDocumentNumber).HasColumnName("doc_documento_proyecto_documento_numero");
        // smalldatetime keeps only minutes: 10:15:29 is stored as 10:15, while 10:15:30 rounds up
        // to 10:16. Comparisons between these columns and DateTime values carrying seconds can
        // therefore differ by up to a minute.
        builder.Property(e => e.DocDocumentProjectDateClosingDd)
            .HasColumnType("smalldatetime")
            .HasColumnName("doc_documento_proyecto_fechaCierre_ff");
        builder.Property(e => e.DocDocumentProjectDateDh)
            .HasColumnType("smalldatetime")
            .HasColumnName("doc_documento_proyecto_fecha_fh");
        builder.Property(e => e.DocDocumentProjectDateLimitDh)
            .HasColumnType("smalldatetime")
            .HasColumnName("doc_documento_proyecto_fechaLimite_fh");
        builder.Property(e => e.DocDocumentProjectDateSuggestedDh)
            .HasColumnType("smalldatetime")
            .HasColumnName("doc_documento_proyecto_fechaSugerida_fh");
        builder.Property(e => e.DocDocumentProjectGenCurrencyCurrency)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento_proyecto_gen_moneda_moneda");
        builder.Property(e => e.DocDocumentProjectGenCurrencyCurrencyCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_proyecto_gen_moneda_moneda_codigo");
        // The id_ columns hold the ids of related rows, but this file configures no navigation or
        // foreign key for them. Joins to the referenced data have to be written explicitly in
        // queries.
        builder.Property(e => e.DocDocumentProjectIdDocument).HasColumnName("doc_documento_proyecto_id_documento");
        builder.Property(e => e.DocDocumentProjectIdStateTypeDocument).HasColumnName("doc_documento_proyecto_id_estadoTipoDocumento");
        builder.Property(e => e.DocDocumentProjectIdCurrency).HasColumnName("doc_documento_proyecto_id_moneda");
        builder.Property(e => e.DocDocumentProjectIdReasonstate).HasColumnName("doc_documento_proyecto_id_motivoestado");
        builder.Property(e => e.DocDocumentProjectIdPriorityDocument).HasColumnName("doc_documento_proyecto_id_prioridadDocumento");
        builder.Property(e => e.DocDocumentProjectIdSubtypeDocument).HasColumnName("doc_documento_proyecto_id_subtipoDocumento");
        builder.Property(e => e.DocDocumentProjectIdThirdClient).HasColumnName("doc_documento_proyecto_id_tercero_cliente");
        builder.Property(e => e.DocDocumentProjectIdThirdSupplier).HasColumnName("doc_documento_proyecto_id_tercero_proveedor");
        builder.Property(e => e.DocDocumentProjectIdUserAssigned).HasColumnName("doc_documento_proyecto_id_usuario_asignado");
        builder.Property(e => e.DocDocumentProjectIdUserInUse).HasColumnName("doc_documento_proyecto_id_usuario_enUso");
        builder.Property(e => e.DocDocumentProjectIdentifier)
            .HasMaxLength(25)
            .IsUnicode(false)
            .HasColumnName("doc_documento_proyecto_identificador");
        builder.Property(e => e.DocDocumentProjectIva).HasColumnName("doc_documento_proyecto_iva");
        builder.Property(e => e.DocDocumentProjectPrefix)
            .HasMaxLength(10)
            .IsUnicode(false)
            .HasColumnName("doc_documento_proyecto_prefijo");
        builder.Property(e => e.DocDocumentProjectCosteffectiveness).HasColumnName("doc_documento_proyecto_rentabilidad");
        builder.Property(e => e.DocDocumentProjectSegUserAssignedIdentification)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_proyecto_seg_usuario_asignado_identificacion");
        builder.Property(e => e.DocDocumentProjectSegUserAssignedUser)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento_proyecto_seg_usuario_asignado_usuario");
        builder.Property(e => e.DocDocumentProjectSegUserAssignedUserCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_proyecto_seg_usuario_asignado_usuario_codigo");
        builder.Property(e => e.DocDocumentProjectSegUserInUseIdentification)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_proyecto_seg_usuario_enUso_identificacion");
        builder.Property(e => e.DocDocumentProjectSegUserInUseUser)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento_proyecto_seg_usuario_enUso_usuario");
        builder.Property(e => e.DocDocumentProjectSegUserInUseUserCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_proyecto_seg_usuario_enUso_usuario_codigo");
        builder.Property(e => e.DocDocumentProjectSubtotal).HasColumnName("doc_documento_proyecto_subtotal");
        builder.Property(e => e.DocDocumentProjectTerThirdClientThird)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento_proyecto_ter_tercero_cliente_tercero");
        builder.Property(e => e.DocDocumentProjectTerThirdClientThirdCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_proyecto_ter_tercero_cliente_tercero_codigo");
        builder.Property(e => e.DocDocumentProjectTerThirdClientThirdNit)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_proyecto_ter_tercero_cliente_tercero_nit");
        builder.Property(e => e.DocDocumentProjectTerThirdSupplierThird)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento_proyecto_ter_tercero_proveedor_tercero");
        builder.Property(e => e.DocDocumentProjectTerThirdSupplierThirdCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_proyecto_ter_tercero_proveedor_tercero_codigo");
        builder.Property(e => e.DocDocumentProjectTerThirdSupplierThirdNit)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_proyecto_ter_tercero_proveedor_tercero_nit");
        builder.Property(e => e.DocDocumentProjectTotal).HasColumnName("doc_documento_proyecto_total");
        builder.Property(e => e.DocDocumentProjectTrm).HasColumnName("doc_documento_proyecto_trm");
        // This column name contains a period. EF Core delimits identifiers (brackets on SQL
        // Server), so documento.proyecto is read as one column, not as a table and column pair.
        builder.Property(e => e.DocumentProject)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("documento.proyecto");
        builder.Property(e => e.Eid)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("eid");
        // The creation and estimated start and end dates also use smalldatetime, with the same
        // rounding to the minute.
        builder.Property(e => e.DateCreation)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");
        builder.Property(e => e.DateEndDear)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaFinEstimada");
        builder.Property(e => e.DateStartDear)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaInicioEstimada");
        // DateModification alone is datetime, which keeps seconds and fractions rounded to .000,
        // .003 or .007. It can therefore order changes made within the same minute, which the
        // smalldatetime columns cannot.
        builder.Property(e => e.DateModification)
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");
        // Mapping Id as an ordinary property does not make it a key. HasNoKey still applies, so
        // Find and identity tracking by Id are unavailable for this entity.
        builder.Property(e => e.Id).HasColumnName("id");
        builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
        builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
        builder.Property(e => e.Multicompany)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("multiempresa");
        builder.Property(e => e.Name)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("nombre");
        // money holds four decimal places, so Budget carries at most four fractional digits when
        // read from the view.
        builder.Property(e => e.Budget)
            .HasColumnType("money")
            .HasColumnName("presupuesto");
        // Uid ends the mapping. A view column that no property maps to is never read. A property
        // mapped here whose column the view lacks makes every query on the entity fail.
        builder.Property(e => e.Uid)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("uid");
    }
}
