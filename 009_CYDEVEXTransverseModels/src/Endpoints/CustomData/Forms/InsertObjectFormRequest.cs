/*
 * Carries the values to store for one form: an IdForm plus fields, each an Id with a TextValue and
 * a SelectedValue id list.
 */
using System.Collections.Generic;

namespace CYDEVEX.Transverse.Models.Endpoints.CustomData.Forms
{
    public class InsertObjectFormRequest
    {
        public int IdForm { get; set; }
        public required List<FieldsIOFR> Fields { get; set; }
    }
    public class FieldsIOFR
    {
        public int Id { get; set; } 
        public string TextValue { get; set; }
        public List<int> SelectedValue { get; set; }
    }

}
