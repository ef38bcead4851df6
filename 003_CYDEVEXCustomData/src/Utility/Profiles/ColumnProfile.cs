using AutoMapper;
using CYDEVEX.CustomData.Models.Column;
using CYDEVEX.Transverse.Models.Endpoints.DataBase.Columns;

namespace CYDEVEX.CustomData.Utility.Profiles
{
    /// <summary>
    /// Unique-value check between its model and the DataBase service's request and answer.
    /// </summary>
    public class ColumnProfile : Profile
    {
        public ColumnProfile()
        {
            CreateMap<ValidateUniqueData.Input, ValidateUniqueDataRequest>();
            CreateMap<ValidateUniqueData.DataI, DataVUDR>();
            CreateMap<ValidateUniqueDataResponse, ValidateUniqueData.Output>();
        }
    }
}
