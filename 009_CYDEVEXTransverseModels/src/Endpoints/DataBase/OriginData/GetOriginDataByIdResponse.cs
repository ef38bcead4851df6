namespace CYDEVEX.Transverse.Models.Endpoints.DataBase.OriginData
{
}
