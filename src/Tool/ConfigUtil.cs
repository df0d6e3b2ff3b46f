using System;
using System.Configuration;
using System.Reflection;

namespace MagneticCardMakeTool.Tool
{
    /// <summary>
    /// 系统配置处理
    /// </summary>
    public class ConfigUtil
    {
        /// <summary>
        /// 设置WCF Url 配置信息
        /// </summary>
        /// <param name="wcfUrl"></param>
        public static void SetWcfConfig(string wcfUrl)
        {
            Configuration config = ConfigurationManager.OpenExeConfiguration(Assembly.GetEntryAssembly().Location);
            AppSettingsSection appSettings = config.AppSettings;
            // The "url" key must already exist in the file; the other setters add their key when
            // it is missing.
            appSettings.Settings["url"].Value = GetWcfUrl(wcfUrl);
            config.Save();
            // RefreshSection makes the next ConfigurationManager.AppSettings read load the saved
            // file instead of the cached section.
            ConfigurationManager.RefreshSection("appSettings");
        }

        /// <summary>
        /// 设置 制卡方式 磁条/射频
        /// </summary>
        /// <param name="type"></param>
        public static void SetWriteTypeConfig(string type)
        {
            Configuration config = ConfigurationManager.OpenExeConfiguration(Assembly.GetEntryAssembly().Location);
            AppSettingsSection appSettings = config.AppSettings;

            // The key is added when it is absent and overwritten otherwise; the port and sector
            // setters follow the same pattern.
            if (appSettings.Settings["writetype"] == null)
                appSettings.Settings.Add("writetype", type);
            else
                appSettings.Settings["writetype"].Value = type;

            config.Save();
            ConfigurationManager.RefreshSection("appSettings");
        }

        /// <summary>
        /// 设置圈存端口
        /// </summary>
        /// <param name="type"></param>
        public static void SetWritePortConfig(string type)
        {
            Configuration config = ConfigurationManager.OpenExeConfiguration(Assembly.GetEntryAssembly().Location);
            AppSettingsSection appSettings = config.AppSettings;

            if (appSettings.Settings["port"] == null)
                appSettings.Settings.Add("port", type);
            else
                appSettings.Settings["port"].Value = type;

            config.Save();
            ConfigurationManager.RefreshSection("appSettings");
        }

        /// <summary>
        /// 设置扇区配置
        /// </summary>
        /// <param name="Sector"></param>
        public static void SetSectorConfig(string Sector)
        {
            Configuration config = ConfigurationManager.OpenExeConfiguration(Assembly.GetEntryAssembly().Location);
            AppSettingsSection appSettings = config.AppSettings;

            if (appSettings.Settings["sector"] == null)
                appSettings.Settings.Add("sector", Sector);
            else
                appSettings.Settings["sector"].Value = Sector;

            config.Save();
            ConfigurationManager.RefreshSection("appSettings");
        }

        /// <summary>
        /// 转换成wcf url地址
        /// </summary>
        /// <param name="url"></param>
        public static string GetWcfUrl(string url)
        {
            if (string.IsNullOrEmpty(url))
            {
                return "";
            }

            // The returned address is lowercased in every case, including when no rewrite happens.
            url = url.ToLower();

            //如果用户输入的是后台地址，获取wcf服务地址
            if (url.ToLower().IndexOf("_wcf") < 0 && url.IndexOf(".svc") < 0)
            {
                //通过后台网址，获取api地址
                if (url.ToLower().IndexOf("/index.html") > 0)
                {
                    url = url.ToLower().Split(new string[] { "/index.html" }, StringSplitOptions.None)[0]
                        + "/Wcf/Shop/ShopWCFService.svc";
                }
            }

            return url;

        }

        /// <summary>
        /// 验证网址
        /// </summary>
        /// <param name="url"></param>
        /// <param name="message"></param>
        /// <returns></returns>
        public static bool ValidateWebUrl(string url, ref string message)
        {
            if (url.IndexOf("http://") < 0)
            {
                message = "输入网址错误。";
                return false;
            }
            //后台地址
            url = url.ToLower();
            // Any one of the three markers is enough for the address to pass.
            if (url.IndexOf("/index.html") < 0 && url.IndexOf("_wcf") < 0 && url.IndexOf(".svc") < 0)
            {
                message = "输入网址错误。";
                return false;
            }

            return true;
        }

        /// <summary>
        /// 获取基础网址like： http://{domain}
        /// </summary>
        /// <returns></returns>
        public static string GetApiBaseAddress()
        {
            string url = GetAppSettingValue("url");
            // An address without a "/wcf" path (the "_wcf" and ".svc" forms) gives its site.
            if (!string.IsNullOrEmpty(url))
            {
                int wcfIndex = url.ToLower().IndexOf("/wcf");
                return wcfIndex < 0 ? new Uri(url).GetLeftPart(UriPartial.Authority) : url.Substring(0, wcfIndex);
            }

            return string.Empty;
        }

        /// <summary>
        /// 获取AppSetting的Key值
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public static string GetAppSettingValue(string key)
        {
            Configuration config = ConfigurationManager.OpenExeConfiguration(Assembly.GetEntryAssembly().Location);
            AppSettingsSection appSettings = config.AppSettings;
            // A missing key returns an empty string, not null. Each call reopens the config file.
            if (appSettings.Settings[key] != null)
                return appSettings.Settings[key].Value;

            return string.Empty;
        }


    }
}
