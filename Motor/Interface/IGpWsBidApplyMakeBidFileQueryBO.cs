/*
 * Contract for a paged bid list query; it takes a query model and reports the total row count
 * through an out parameter.
 */
using System.Collections.Generic;

namespace Motor.Services.Interface
{
    public interface IGpWsBidApplyMakeBidFileQueryBO
    {
        List<Motor.Model.GpWsBidApplyMakeBidFileQueryBO> GetListByPage(string token, Motor.Model.GpWsBidApplyMakeBidFileQueryBO model, out int total);
    }
}
