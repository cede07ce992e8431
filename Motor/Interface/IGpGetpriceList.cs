/*
 * Contract returning the complete GpGetpriceList list for a login token.
 */
using System.Collections.Generic;

namespace Motor.Services.Interface
{
    public interface IGpGetpriceList
    {
        List<Motor.Model.GpGetpriceList> GetListByAll(string token);
    }
}
