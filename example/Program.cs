using System;
using System.Reflection;
using GlobalParams;

namespace Example
{
    /// <summary>
    /// 宿主程序的启动部分:Example.exe 数据目录 [代理端口]
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            GlobalStatic.AppStartFile = Assembly.GetEntryAssembly().Location;
            GlobalStatic.AppData = args[0];
            ConfigInfo.InitalParm();
            ConfigInfo.InitalLogin();

            if (args.Length > 1)
            {
                GlobalStatic.ProxyPort = int.Parse(args[1]);
            }

            Console.WriteLine("ProxyPort: " + GlobalStatic.ProxyPort);
            Console.WriteLine("KeysReceiveMoeny: " + GlobalStatic.KeysReceiveMoeny.GetHotKeyChar());
            Console.WriteLine("PayWays: " + string.Join(", ", ConfigInfo.GetPayWays));
        }
    }
}
