using System;

namespace CYDEVEX.DataBase.Repository.Entities;

public partial class ViewCatFeeBase : ViewCatFeeBaseObject
{
}
