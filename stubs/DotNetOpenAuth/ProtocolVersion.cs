// Stand-in for DotNetOpenAuth (no registry serves it): the OAuth protocol versions, the only type
// of that library the code uses.
namespace DotNetOpenAuth.OAuth
{
    public enum ProtocolVersion
    {
        V10,
        V10a,
    }
}
