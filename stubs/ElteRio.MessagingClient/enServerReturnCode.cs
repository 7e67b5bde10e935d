// Stand-in: the answers of the vendor's server (see CPOSClient); Refused is the stand-in's own.
namespace ElteRio.MessagingCommon
{
    public enum enServerReturnCode
    {
        DataModelSuccess = 0,
        ERR_LICENSE_ALREADY_ISSUED = 1,
        ERR_ACCOUNT_ALREADY_EXISTS = 2,
        ERR_USER_ALREADY_EXISTS = 3,
        ERR_LICENSE_NOT_FOUND = 4,
        ERR_LICENSE_UPGRADE_NOT_AUTHORIZED = 5,
        Refused = 6
    }
}
