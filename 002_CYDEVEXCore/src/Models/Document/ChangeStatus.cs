/*
 * Input model pairing a document id with a state-type document id.
 */
namespace CYDEVEX.Core.Models.Document
{
    public class ChangeStatus
    {
        public class Input
        {
            public int IdDocument { get; set; }
            public int IdStateTypeDocument { get; set; }
        }
    }
}
