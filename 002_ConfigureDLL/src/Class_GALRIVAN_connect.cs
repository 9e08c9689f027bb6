namespace CommunicateDLL
{
    /// <summary>
    /// TLS连接对象（测试工具只创建它，连接由Form1.RunClient完成）
    /// </summary>
    public class Class_GALRIVAN_connect
    {
    }
}
