namespace CYDEVEX.Transverse.Models.Endpoints.CustomData.FormsAdmin
{
    public class InsertFormResponse
    {
        public int IdForm { get; set; }
    }     
}
