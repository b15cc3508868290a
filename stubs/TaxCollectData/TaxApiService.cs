// Stand-in for the tax system's client library (TaxCollectData.Library): the service entry point.
using TaxCollectData.Library.Dto.Config;
using TaxCollectData.Library.Dto.Properties;

namespace TaxCollectData.Library.Business
{
    public class TaxApiService
    {
        public static TaxApiService Instance { get; } = new TaxApiService();

        public TaxApis TaxApis { get; private set; }
        public TaxIdGenerator TaxIdGenerator { get; } = new TaxIdGenerator();

        /// <summary>
        /// Points the service at the tax server's address for this memory id; the token is asked
        /// again after each Init. The last two options are not used by the stand-in.
        /// </summary>
        public void Init(string clientId, SignatoryConfig signatoryConfig, NormalProperties properties, string apiUrl,
            object option1 = null, object option2 = null)
        {
            TaxApis = new TaxApis(clientId, apiUrl);
        }
    }
}
