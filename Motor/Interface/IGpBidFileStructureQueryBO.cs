/*
 * Contract for a service over bid file structure entries. It covers add, modify and delete,
 * listing by gbaId, one flag-returning call by gsId, and a call that needs no token and turns a
 * given list into tree-view form.
 */
using System.Collections.Generic;

namespace Motor.Services.Interface
{
    public interface IGpBidFileStructureQueryBO
    {
        long Add(string token, Motor.Model.GpBidFileStructureQueryBO model);

        bool Delete(string token, long gbfsId);

        List<Motor.Model.GpBidFileStructureQueryBO> GetListBygbaId(string token, long gbaId);

        List<Motor.Model.GpBidFileStructureQueryBO> GetListToTreeView(List<Motor.Model.GpBidFileStructureQueryBO> list);

        long Modify(string token, Motor.Model.GpBidFileStructureQueryBO model);

        bool ReadGBFCToGBFS(string token, long gsId);
    }
}
