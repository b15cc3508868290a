// Stand-in for the tax system's client library (TaxCollectData.Library): the kind of client.
namespace TaxCollectData.Library.Enums
{
    public enum ClientType
    {
        Hardware
    }
}
