namespace Motor.Model
{
    /// <summary>
    /// 查询参数模型基类
    /// </summary>
    public class ParmaterModel
    {
    }
}
