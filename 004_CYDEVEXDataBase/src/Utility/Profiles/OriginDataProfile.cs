/*
 * Registers an AutoMapper map that turns a stored-procedure Text entity into a
 * GetDataFromOriginDataResponse, copying its Value into Json.
 */
using AutoMapper;
using CYDEVEX.DataBase.Repository.StorePrecedure.Entities;
using CYDEVEX.Transverse.Models.Endpoints.DataBase.OriginData;

namespace CYDEVEX.DataBase.Utility.Profiles
{
    public class OriginDataProfile : Profile
    {

        public OriginDataProfile()
        {
            CreateMap<Text, GetDataFromOriginDataResponse>()
               .ForMember(d => d.Json, s => s.MapFrom(src => src.Value));
        }


    }
}
