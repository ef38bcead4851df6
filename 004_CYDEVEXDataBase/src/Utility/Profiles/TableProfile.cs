/*
 * Registers AutoMapper maps that project the DataLikeOptions stored-procedure entity onto three
 * option and response models.
 */
using AutoMapper;
using CYDEVEX.DataBase.Repository.StorePrecedure.Entities;
using CYDEVEX.Transverse.Models.Endpoints.DataBase.Tables;

namespace CYDEVEX.DataBase.Utility.Profiles
{
    public class TableProfile:Profile
    {
        public TableProfile()
        {
            // With no ForMember calls, these maps rely entirely on AutoMapper's name-based member
            // matching.
            CreateMap<DataLikeOptions, OptionGDLOBYR>();
            CreateMap<DataLikeOptions, GetDataLikeOptionsByIdAndKeywordResponse>();
            CreateMap<DataLikeOptions, GetDataLikeOptionsByIdAndIdObjectResponse>();
        }
    }
}
