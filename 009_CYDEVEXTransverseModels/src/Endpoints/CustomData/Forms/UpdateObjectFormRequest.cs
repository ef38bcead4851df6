/*
 * This is like the insert request but adds an IdObject to name the object. Each field again
 * carries an Id, a TextValue and a SelectedValue list.
 */
using System.Collections.Generic;

namespace CYDEVEX.Transverse.Models.Endpoints.CustomData.Forms
{
    public class UpdateObjectFormRequest
    {
        public int IdForm { get; set; }
        public int IdObject { get; set; }
        public required List<FieldsUOFR> Fields { get; set; }
    }
    public class FieldsUOFR
    {
        public int Id { get; set; }
        public string TextValue { get; set; }
        public List<int> SelectedValue { get; set; }
    }

}
