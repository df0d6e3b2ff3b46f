/*
 * Starts the WinForms tool. Text rendering is chosen before any window exists, as WinForms
 * requires. The saved back-end address is then put in ClientGlobal before the main form is built
 * and run.
 */
using MagneticCardMakeTool.ApiClient;
using MagneticCardMakeTool.Tool;
using System;
using System.Windows.Forms;

namespace MagneticCardMakeTool
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // 后台地址取自上次保存的设置
            ClientGlobal.BaseAddress = ConfigUtil.GetApiBaseAddress();
            Application.Run(new MagneticCardMakeForm());
        }
    }
}
