// Stand-in for the tax system's client library (TaxCollectData.Library): the calls to the tax server.
using System;
using System.Collections.Generic;
using System.Net;
using Newtonsoft.Json;
using TaxCollectData.Library.Dto;
using TaxCollectData.Library.Dto.Content;
using TaxCollectData.Library.Dto.Transfer;
using TaxCollectData.Library.Http;

namespace TaxCollectData.Library.Business
{
    public class TaxApis
    {
        readonly TaxHttpClient http;
        readonly string clientId;
        string token;

        internal TaxApis(string clientId, string apiUrl)
        {
            this.clientId = clientId;
            http = new TaxHttpClient(apiUrl, clientId);
        }

        /// <summary>Throws when the server can't be reached or doesn't answer 200.</summary>
        public ServerInformationModel GetServerInformation()
        {
            string answer;
            int status = http.Send("GET", "api/server-information", null, null, out answer);
            if (status != 200)
                throw new WebException("tax server answered " + status + ": " + answer);
            return JsonConvert.DeserializeObject<ServerInformationModel>(answer);
        }

        /// <summary>
        /// Null when the server refuses the memory id; throws when the server can't be reached.
        /// </summary>
        public TokenModel RequestToken()
        {
            string answer;
            int status = http.Send("POST", "api/token", new { clientId }, null, out answer);
            if (status != 200)
                return null;
            TokenModel model = JsonConvert.DeserializeObject<TokenModel>(answer);
            token = model.Token;
            return model;
        }

        string Token()
        {
            if (token == null)
                RequestToken();
            return token;
        }

        /// <summary>Body is null unless the server answered 200. The option is not used.</summary>
        public HttpResponse<AsyncResponseModel> SendInvoices(List<InvoiceDto> invoices, object option = null)
        {
            string answer;
            int status = http.Send("POST", "api/invoices", invoices, Token(), out answer);
            return new HttpResponse<AsyncResponseModel>
            {
                Status = status,
                Body = status == 200 ? JsonConvert.DeserializeObject<AsyncResponseModel>(answer) : null
            };
        }

        public List<InquiryResultModel> InquiryByReferenceId(List<string> referenceIds)
        {
            return Inquiry("api/inquiry/reference-ids", referenceIds);
        }

        public List<InquiryResultModel> InquiryByUidAndFiscalId(List<UidAndFiscalId> uidAndFiscalIds)
        {
            return Inquiry("api/inquiry/uids", uidAndFiscalIds);
        }

        List<InquiryResultModel> Inquiry(string path, object keys)
        {
            string answer;
            int status = http.Send("POST", path, keys, Token(), out answer);
            if (status != 200)
                throw new WebException("tax server answered " + status + ": " + answer);
            return JsonConvert.DeserializeObject<List<InquiryResultModel>>(answer);
        }

        /// <summary>Null for an unknown code, or when the server can't be asked.</summary>
        public EconomicCodeModel GetEconomicCodeInformation(string economicCode)
        {
            try
            {
                string answer;
                int status = http.Send("GET", "api/economic-code?code=" + Uri.EscapeDataString(economicCode ?? ""), null, Token(), out answer);
                return status == 200 ? JsonConvert.DeserializeObject<EconomicCodeModel>(answer) : null;
            }
            catch (WebException)
            {
                return null;
            }
        }

        /// <summary>Null for an unknown memory id.</summary>
        public FiscalInformationModel GetFiscalInformation(string memoryId)
        {
            string answer;
            int status = http.Send("GET", "api/fiscal-information?memoryId=" + Uri.EscapeDataString(memoryId ?? ""), null, Token(), out answer);
            return status == 200 ? JsonConvert.DeserializeObject<FiscalInformationModel>(answer) : null;
        }
    }
}
