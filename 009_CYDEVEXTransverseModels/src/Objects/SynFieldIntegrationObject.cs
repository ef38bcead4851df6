/*
 * Describes one field mapping for integration as plain settable properties with no logic. It pairs
 * local and linked field names with optional type, length, key and order data.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class SynFieldIntegrationObject
    {
        public int Id { get; set; }
        public string Uid { get; set; } = null!;
        public string Eid { get; set; } = null!;
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string FieldIntegrationCode { get; set; } = null!;
        public string FieldIntegration { get; set; } = null!;
        public string FieldLocal { get; set; } = null!;
        public string TableAssistant { get; set; } = null!;
        public string FieldLink { get; set; } = null!;
        /// <summary>
        /// ValueXdefault is a non-nullable string that starts null until assigned.
        /// </summary>
        public string ValueXdefault { get; set; } = null!;
        /// <summary>
        /// TypeData and Length are int?, so null means not given rather than 0.
        /// </summary>
        public int? TypeData { get; set; }
        public int? Length { get; set; }
        /// <summary>
        /// IsKey is bool? with three states; only true marks a key when tested with == true, since
        /// null == true is false.
        /// </summary>
        public bool? IsKey { get; set; }
        public int? Order { get; set; }
        /// <summary>
        /// IdPointIntegration is nullable here, unlike the plain int of the same name in
        /// SynPointIntegrationTableObject.
        /// </summary>
        public int? IdPointIntegration { get; set; }
        public string? Cmm { get; set; }
    }
}
