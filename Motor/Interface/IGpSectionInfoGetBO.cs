/*
 * Contract fetching one GpSectionMakeTdrFileQueryBO model by token and gsId.
 */
namespace Motor.Services.Interface
{
    public interface IGpSectionInfoGetBO
    {
        Motor.Model.GpSectionMakeTdrFileQueryBO GetModel(string token, long gsId);
    }
}
