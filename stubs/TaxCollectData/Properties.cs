// Stand-in for the tax system's client library (TaxCollectData.Library): the client properties given to Init.
using TaxCollectData.Library.Enums;

namespace TaxCollectData.Library.Dto.Properties
{
    public class NormalProperties
    {
        public ClientType ClientType { get; }
        public string Description { get; }

        public NormalProperties(ClientType clientType, string description)
        {
            ClientType = clientType;
            Description = description;
        }
    }
}
