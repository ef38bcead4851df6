/*
 * TableColumn extended with the table's rows as a JSON array and optional parent rows.
 */
using System.Text.Json.Nodes;
using CYDEVEX.Transverse.Models.Endpoints.DataBase.TableResultAttribute;

namespace CYDEVEX.CustomData.Models.Table
{
    public class DataWithStructure : TableColumn
    {
        public required JsonArray DataList { get; set; }
        public JsonArray? ParenDataList { get; set; }
    }
}
