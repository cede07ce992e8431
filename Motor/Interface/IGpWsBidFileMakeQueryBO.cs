/*
 * Contract for one bid application keyed by gbaId: fetch it, mark its bid file as made, record the
 * encryption way with file hashes, a Base64 payload, the IP and MAC address, and store two
 * signature values with their certificate.
 */
namespace Motor.Services.Interface
{
    public interface IGpWsBidFileMakeQueryBO
    {
        Motor.Model.GpWsBidApplyMakeBidFileQueryBO GetModel(string token, long gbaId);

        bool SetBidFileMadeState(string token, long gbaId);

        bool SetEncryptionMethod(string token, long gbaId, int encryWay, string bidFileMd51, string bidFileMd52, string bidFileEncryBase64, string bidFileIp, string macAddress);

        bool SetFileSign(string token, long gbaId, string bidFileSignValue1, string bidFileSignValue2, string bidFileSignCert);
    }
}
