/*
 * Input and output for building a header-and-values view of table data. The form, its detail
 * forms, the main and parent table data and a list of main-data ids go in; headers and
 * AllDataObject entries come out.
 */
using CYDEVEX.CustomData.Models.Table;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Utility;

namespace CYDEVEX.CustomData.Models.Form
{
    public class FormatAllObjectsValues
    {
        public class Input
        {
            public required ViewGenFormObject Form { get; set; }
            public required List<ViewGenDetailFormObject> DetailsForm { get; set; }
            public required GetDataTable.Output MainData { get; set; }
            public required GetDataTable.Output ParentData { get; set; }
            public required List<int> IdsMainData { get; set; }
        }

        public class Output
        {
            public required List<HeaderOutput> Headers { get; set; }
            public required List<AllDataObject> DataObjects { get; set; }
        }

        /// <summary>
        /// A column header with its id, display name and sort position.
        /// </summary>
        public class HeaderOutput
        {
            public int Id { get; set; }
            public required string Name { get; set; }
            public int Order { get; set; }
        }
    }
}
