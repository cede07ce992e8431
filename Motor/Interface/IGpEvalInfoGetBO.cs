/*
 * Contract returning a section's evaluation items for a token and an optional gsId.
 */
using System.Collections.Generic;

namespace Motor.Services.Interface
{
    public interface IGpEvalInfoGetBO
    {
        List<Motor.Model.GpEvalInfoGetBO> GetList(string token, long? gsId);
    }
}
