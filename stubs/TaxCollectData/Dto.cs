// Stand-in for the tax system's client library (TaxCollectData.Library): the HTTP answer and the token.
namespace TaxCollectData.Library.Dto
{
    public class HttpResponse<T>
    {
        /// <summary>HTTP status code of the answer.</summary>
        public int Status { get; set; }
        public T Body { get; set; }
    }

    public class TokenModel
    {
        public string Token { get; set; }
    }
}
