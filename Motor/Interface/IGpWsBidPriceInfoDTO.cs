/*
 * Contract to save and fetch a bid's price data by gbaId, and to confirm the bid.
 */
namespace Motor.Services.Interface
{
    public interface IGpWsBidPriceInfoDTO
    {
        bool SetTenderData(string token, Motor.Model.GpWsBidPriceInfoDTO model);

        Motor.Model.GpWsBidPriceInfoDTO GetModelBycbaId(string token, long gbaId);

        bool ConfirmationTender(string token, long gbaId);
    }
}
