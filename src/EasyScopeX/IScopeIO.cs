namespace EasyScopeX
{
    /// <summary>
    /// Transport abstraction over an instrument link, shared by USBTMC, VXI-11 and serial.
    /// </summary>
    public interface IScopeIO
    {
        /// <summary>
        /// 获取IO地址
        /// </summary>
        /// <returns></returns>
        string GetAddress();
        /// <summary>
        /// 获取IO协议类型
        /// </summary>
        /// <returns></returns>
        ScpProtocol GetProtocol();
        /// <summary>
        /// 发送命令
        /// </summary>
        /// <param name="cmd"></param>
        void Write(string cmd);
        /// <summary>
        /// 发送命令
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="timeout"></param>
        void Write(string cmd, int timeout);
        /// <summary>
        /// 发送字节流
        /// </summary>
        /// <param name="bytes"></param>
        void WriteBytes(byte[] bytes);
        /// <summary>
        /// 发送字节流
        /// </summary>
        /// <param name="bytes"></param>
        /// <param name="timeout"></param>
        void WriteBytes(byte[] bytes, int timeout);
        /// <summary>
        /// 读取
        /// </summary>
        /// <returns></returns>
        string Read();
        /// <summary>
        /// 读取
        /// </summary>
        /// <param name="timeout"></param>
        /// <returns></returns>
        string Read(int timeout);
        /// <summary>
        /// 读取数据流
        /// </summary>
        /// <returns></returns>
        byte[] ReadBytes();
        /// <summary>
        /// 读取数据流
        /// </summary>
        /// <param name="length"></param>
        /// <returns></returns>
        byte[] ReadBytes(int length);
        /// <summary>
        /// 读取数据流
        /// </summary>
        /// <param name="length"></param>
        /// <param name="timeout"></param>
        /// <returns></returns>
        byte[] ReadBytes(int length, int timeout);
        /// <summary>
        /// 查询命令
        /// </summary>
        /// <param name="cmd"></param>
        /// <returns></returns>
        string Query(string cmd);
        /// <summary>
        /// 查询命令
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="timeout"></param>
        /// <returns></returns>
        string Query(string cmd, int timeout);
        /// <summary>
        /// 设置默认超时
        /// </summary>
        /// <param name="ms"></param>
        void SetDefaultTimeOut(int ms);
        /// <summary>
        /// 重置超时
        /// </summary>
        void ResetTimeOut();
        /// <summary>
        /// 延时
        /// </summary>
        /// <param name="ms"></param>
        void Delay(int ms);
        /// <summary>
        /// 关闭连接
        /// </summary>
        void Close();
    }
}
