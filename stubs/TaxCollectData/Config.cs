// Stand-in for the tax system's client library (TaxCollectData.Library): the signatory settings given to Init.
namespace TaxCollectData.Library.Dto.Config
{
    public class SignatoryConfig
    {
        public string PrivateKey { get; }
        public string Certificate { get; }

        public SignatoryConfig(string privateKey, string certificate)
        {
            PrivateKey = privateKey;
            Certificate = certificate;
        }
    }

    /// <summary>Signing through a PKCS#11 hardware token.</summary>
    public class Pkcs11SignatoryConfig : SignatoryConfig
    {
        public string KeyId { get; }
        public string Pin { get; }
        public string LibraryPath { get; }

        public Pkcs11SignatoryConfig(string keyId, string pin, string libraryPath) : base(null, null)
        {
            KeyId = keyId;
            Pin = pin;
            LibraryPath = libraryPath;
        }
    }
}
