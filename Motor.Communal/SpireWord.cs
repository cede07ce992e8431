namespace Motor.Communal
{
    /// <summary>
    /// Word文档操作(视图模型只创建它)
    /// </summary>
    public class SpireWord
    {
    }
}
