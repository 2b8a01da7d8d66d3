using System.Collections.Generic;

namespace BL280
{
    /// <summary>
    /// 登录信息：密码验证通过后由 Form1 写入，所有串口指令都以 byte_Send 为前缀。
    /// </summary>
    public class Login
    {
        //网关密码（4位）
        public static string pwd = "";
        //指令前缀："23" 加密码各字符的16进制
        public static List<string> byte_Send = new List<string>();
    }
}
