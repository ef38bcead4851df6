namespace CYDEVEX.Transverse.Models.Integration.DetailForm
{
}
