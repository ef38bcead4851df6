/*
 * Carries changes to an existing form chosen by Id: a Name that must be set and the field list,
 * with each field keyed by its own Id.
 */
using System;
using System.Collections.Generic;

namespace CYDEVEX.Transverse.Models.Endpoints.CustomData.FormsAdmin
{
    public class UpdateFormRequest
    {
        public int Id{ get; set; }
        public required string Name { get; set; }
        public required List<FieldUFR> Fields{ get; set; }
    }
    public class FieldUFR
    {
        public int Id { get; set; }
        public required string Name { get; set; }
        /// <summary>
        /// Active appears only on this update field, not on the insert or read fields, so a field's
        /// active flag is sent only on update.
        /// </summary>
        public bool Active { get; set; }
        public string Default { get; set; }
        public bool IsRequired { get; set; }
        public int Order { get; set; }
        public required string Type { get; set; }
        public string RegularExpression { get; set; }
        public int IdAttribute { get; set; }
        public int IdColumn { get; set; }
    }
}
