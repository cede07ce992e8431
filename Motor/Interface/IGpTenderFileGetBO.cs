/*
 * Contract for a tender file record: fetch it by gsId, set two states using a string gtfId, and
 * record a signature using a long gtfId.
 */
namespace Motor.Services.Interface
{
    public interface IGpTenderFileGetBO
    {
        Motor.Model.GpTenderFileGetBO GetModelBygsId(string token, long gsId);

        bool SetGpTenderFileState(string token, string gtfId);

        bool SetGpTenderFileRARState(string token, string gtfId);

        bool SetFileAutograph(string token, long gtfId, string docSignValue, string docSignCert);
    }
}
