namespace Motor.Services.Base
{
    /// <summary>
    /// 平台服务基类
    /// </summary>
    public class AgentBase
    {
    }
}
