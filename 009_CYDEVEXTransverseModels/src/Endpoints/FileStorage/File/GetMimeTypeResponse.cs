namespace CYDEVEX.Transverse.Models.Endpoints.FileStorage.File
{
}
