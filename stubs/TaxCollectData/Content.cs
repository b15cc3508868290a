// Stand-in for the tax system's client library (TaxCollectData.Library): the invoice and inquiry contents.
using System.Collections.Generic;

namespace TaxCollectData.Library.Dto.Content
{
    public class InvoiceDto
    {
        public InvoiceHeaderDto Header { get; set; }
        public List<InvoiceBodyDto> Body { get; set; }
        public List<PaymentDto> Payments { get; set; }
    }

    public class InvoiceHeaderDto
    {
        public string Taxid { get; set; }
        public long Indatim { get; set; }
        public long Indati2m { get; set; }
        public int Inty { get; set; }
        public string Inno { get; set; }
        public string Irtaxid { get; set; }
        public int Inp { get; set; }
        public int Ins { get; set; }
        public string Tins { get; set; }
        public int? Tob { get; set; }
        public string Bid { get; set; }
        public string Tinb { get; set; }
        public string Bpc { get; set; }
        public string Bbc { get; set; }
        public string Crn { get; set; }
        public decimal? Tprdis { get; set; }
        public decimal? Tdis { get; set; }
        public decimal? Tadis { get; set; }
        public decimal? Tvam { get; set; }
        public decimal? Todam { get; set; }
        public decimal? Tbill { get; set; }
        public decimal? Tonw { get; set; }
        public decimal? Torv { get; set; }
        public decimal? Tocv { get; set; }
        public int? Setm { get; set; }
        public decimal? Cap { get; set; }
        public decimal? Insp { get; set; }
        public decimal? Tvop { get; set; }
        public decimal? Tax17 { get; set; }
        /// <summary>Days since 1970-01-01.</summary>
        public int? Cdcd { get; set; }
        public string Cdcn { get; set; }
    }

    public class InvoiceBodyDto
    {
        public string Sstid { get; set; }
        public string Sstt { get; set; }
        public string Mu { get; set; }
        public decimal? Am { get; set; }
        public decimal? Fee { get; set; }
        public decimal? Cfee { get; set; }
        public string Cut { get; set; }
        public decimal? Exr { get; set; }
        public decimal? Prdis { get; set; }
        public decimal? Dis { get; set; }
        public decimal? Adis { get; set; }
        public decimal? Vra { get; set; }
        public decimal? Vam { get; set; }
        public decimal? Tsstam { get; set; }
        public decimal? Nw { get; set; }
        public decimal? Ssrv { get; set; }
        public decimal? Sscv { get; set; }
        public decimal? Cop { get; set; }
        public decimal? Vop { get; set; }
        public decimal? Consfee { get; set; }
        public decimal? Spro { get; set; }
        public decimal? Bros { get; set; }
        public decimal? Tcpbs { get; set; }
        public decimal? Olam { get; set; }
    }

    public class PaymentDto
    {
        public string Iinn { get; set; }
        public string Acn { get; set; }
        public string Trmn { get; set; }
        public string Trn { get; set; }
        /// <summary>Unix time in milliseconds.</summary>
        public long Pdt { get; set; }
    }

    public class UidAndFiscalId
    {
        public string Uid { get; set; }
        public string FiscalId { get; set; }

        public UidAndFiscalId(string uid, string fiscalId)
        {
            Uid = uid;
            FiscalId = fiscalId;
        }
    }

    /// <summary>
    /// The state of one sent invoice: SUCCESS, FAILED or NOT_FOUND. Data is the server's JSON
    /// (success, confirmationReferenceId, error, warning) and is null for NOT_FOUND.
    /// </summary>
    public class InquiryResultModel
    {
        public string Uid { get; set; }
        public string ReferenceNumber { get; set; }
        public string Status { get; set; }
        public object Data { get; set; }
    }

    public class EconomicCodeModel
    {
        public string NameTrade { get; set; }
        public string PostalcodeTaxpayer { get; set; }
        public string AddressTaxpayer { get; set; }
        public string TaxpayerStatus { get; set; }
        public string TaxpayerType { get; set; }
    }

    public class FiscalInformationModel
    {
        public string NameTrade { get; set; }
        public string FiscalStatus { get; set; }
        public string EconomicCode { get; set; }
    }

    public class ServerInformationModel
    {
        /// <summary>Unix time in milliseconds.</summary>
        public long ServerTime { get; set; }
    }
}
