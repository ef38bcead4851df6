using System;

namespace CYDEVEX.DataBase.Repository.Entities;

public partial class ViewCatDimension : ViewCatDimensionObject
{
}
