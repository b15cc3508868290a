// Stand-in for the tax system's client library (TaxCollectData.Library): the answer to sending invoices.
using System.Collections.Generic;

namespace TaxCollectData.Library.Dto.Transfer
{
    public class AsyncResponseModel
    {
        public List<PacketResponse> Result { get; set; }
    }

    /// <summary>One sent invoice: its uid and reference number, or why the server refused it.</summary>
    public class PacketResponse
    {
        public string Uid { get; set; }
        public string ReferenceNumber { get; set; }
        public string ErrorCode { get; set; }
        public string ErrorDetail { get; set; }
    }
}
