/*
 * Holds the program's shared settings and session values as static members, and keeps a small XML
 * settings file in step with them. SAVE_LOGINDETAILS writes a root element with one System child
 * carrying every setting as an attribute, and also updates SoftName and CompName. SAVE_SERVICEURL
 * changes only the url attribute of that file. GetDocValue reads one attribute back from the file
 * named by SaveCookiesFileName in the startup folder. SERVICE_UPLOAD_URL reads SERVICE_URL each
 * time it is called.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using Us.WorkForm.SystemConfig.Model;

namespace Us.WorkForm.SystemConfig
{
    /// <summary>
    /// Every member is static, so a value set by one caller is seen by every other caller in the
    /// process.
    /// </summary>
    public static class Config
    {
        /**********************************************/
        #region 全局变量
        /**********************************************/
        #region 公共字段

        public const string SERVICE_LOGIN_FUNCTION = "/h5/usajax.aspx";
        /// <summary>
        /// Reads SERVICE_URL at call time, so changing SERVICE_URL changes later upload addresses;
        /// akey is appended as given, e.g. "abc" gives SERVICE_URL +
        /// "/h5/usupload.aspx?key=up&amp;akey=abc".
        /// </summary>
        public static string SERVICE_UPLOAD_URL(string akey)
        {
            return SERVICE_URL + "/h5/usupload.aspx?key=up&akey=" + akey;
        }
        #endregion
        /**********************************************/
        #region 配置相关
        /// <summary>
        /// 文件存放方式
        /// </summary>
        public static string SaveCookiesFileName = "solrito.cp";

        
        /// <summary>
        /// Mutable base address that SERVICE_UPLOAD_URL builds on.
        /// </summary>
        public static string SERVICE_URL = "http://www.workorder-service.example";
        public static string AppName = "";
        public static string SoftName = "运维话单提交系统";
        public static string CompName = "某某软件工作室";
        public static bool IsAutoSubmit = false;
        public const string SYSTEM_VERSION = "15";
        public const string SYSTEM_CACHE_POSITION = "position.txt";
        public const string SYSTEM_CACHE_FAULT = "fault.txt";
        public const string SYSTEM_CACHE_ASSET = "asset.txt";

        
        /// <summary>
        /// 倒计时秒数
        /// </summary>
        public static int CountWorkerTimer = 5;
        public static int MouseStaticTime = 10;
        public static List<TreeNodeModel> NodeList = new List<TreeNodeModel>();
        public static List<AssetModel> AssetModelList = new List<AssetModel>();
        public static string cookieStr;
        /// <summary>
        /// SAVE_LOGINDETAILS writes whatever this holds at the moment of the call into the oid
        /// attribute, so set it first.
        /// </summary>
        public static string OId;
        public static string SecretKey = "YOUR_SECRET_KEY";
        /// <summary>
        /// 保存缓存信息.登录账号，密码
        /// </summary>
        public static void SAVE_LOGINDETAILS
        (string filePath, string userName, string userPass,
        bool isSavePass, bool isAutoLogin, string softName, string companyName, string url = "http://www.workorder-service.example", bool? autoUpdate = null, bool IsAutoSubmit = false, string longTime = "10", string backTime = "5"
        )
        {
            // Any failure below shows the full exception text in a message box and then ends the
            // process with exit code 0, so callers never see an exception.
            try
            {
                // An existing file is emptied here; when the file is absent, WriteAllText at the
                // end creates it.
                if (File.Exists(filePath))
                {
                    File.Delete(filePath);
                    File.Create(filePath).Close();
                }
                //creat xml obj
                var doc = new XmlDocument();
                //添加类型声明
                doc.CreateXmlDeclaration("1.0", "utf-8", "yes");

                //add root node
                XmlNode root = doc.CreateElement("root");
                //add System root node
                XmlNode systemRoot = doc.CreateElement("System");


                //add attributes
                XmlAttribute attUrl = doc.CreateAttribute("url");
                XmlAttribute attId = doc.CreateAttribute("oid");
                XmlAttribute attAppName = doc.CreateAttribute("AppName");
                XmlAttribute attIsAutoLogin = doc.CreateAttribute("IsAutoLogin");
                XmlAttribute attIsSavePassWord = doc.CreateAttribute("IsSavePassWord");

                XmlAttribute attTel = doc.CreateAttribute("tel");
                XmlAttribute attPass = doc.CreateAttribute("pass");
                XmlAttribute attAutoUpdate = doc.CreateAttribute("autoUpdate");
                XmlAttribute attsoft = doc.CreateAttribute("soft");
                XmlAttribute attcomp = doc.CreateAttribute("comp");

                XmlAttribute attIsAutoSubmit = doc.CreateAttribute("IsAutoSubmit");
                XmlAttribute attlongTime = doc.CreateAttribute("longTime");
                XmlAttribute attbackTime = doc.CreateAttribute("backTime");

                // A null autoUpdate gives the attribute no value; true or false becomes "True" or
                // "False" through string concatenation.
                if (autoUpdate != null)
                {
                    attAutoUpdate.Value = "" + autoUpdate;
                }
                else
                {
                    attAutoUpdate.Value = null;
                }

                // Booleans are stored as "True" or "False", the text that bool produces, so
                // readers must compare against that spelling.
                attIsAutoSubmit.Value = "" + IsAutoSubmit;
                attIsSavePassWord.Value = "" + isSavePass;
                attcomp.Value = companyName;
                attsoft.Value = softName;
                attId.Value = OId;
                attUrl.Value = url;
                attIsAutoLogin.Value = "" + isAutoLogin;
                // AppName gets the same value as soft.
                attAppName.Value = softName;
                attbackTime.Value = backTime;
                attlongTime.Value = longTime;

                // The static fields change before the file is written; if writing then fails, the
                // process exits anyway.
                SoftName = softName;
                CompName = companyName;

                // With isSavePass false, tel and pass keep no value but are still appended below,
                // so they appear as empty attributes. With it true, userName and userPass must not
                // be null, since Trim is called on them.
                if (isSavePass)
                {
                    attTel.Value = userName.Trim();
                    attPass.Value = userPass.Trim();
                }

                // Attributes are written in this order, and all thirteen are appended every time,
                // including those left empty.
                systemRoot.Attributes.Append(attbackTime);
                systemRoot.Attributes.Append(attlongTime);
                systemRoot.Attributes.Append(attcomp);
                systemRoot.Attributes.Append(attIsAutoSubmit);
                systemRoot.Attributes.Append(attsoft);

                systemRoot.Attributes.Append(attId);
                systemRoot.Attributes.Append(attUrl);
                systemRoot.Attributes.Append(attAppName);
                systemRoot.Attributes.Append(attIsSavePassWord);
                systemRoot.Attributes.Append(attIsAutoLogin);

                systemRoot.Attributes.Append(attTel);
                systemRoot.Attributes.Append(attPass);
                systemRoot.Attributes.Append(attAutoUpdate);

                root.AppendChild(systemRoot);
                doc.AppendChild(root);
                // The result is a single line of the form <root><System backTime=... /></root>.
                string text = doc.InnerXml;
                File.WriteAllText(filePath, text, System.Text.Encoding.UTF8);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "登录缓存失败", MessageBoxButtons.OK, MessageBoxIcon.Error);
                System.Environment.Exit(0);
            }
        }

        /// <summary>
        /// 修改访问地址
        /// </summary>
        public static void SAVE_SERVICEURL(string filePath, string serviceUrl)
        {
            // Does nothing if the file is missing.
            if (File.Exists(filePath))
            {
                XmlDocument doc = new XmlDocument();
                // With no resolver, Load does not fetch external DTDs or entities.
                doc.XmlResolver = null;
                doc.Load(filePath);
                XmlElement xe = doc.DocumentElement;
                XmlNodeList nodeItem = xe.GetElementsByTagName("System");
                // The file must hold a System element with a url attribute; otherwise a
                // NullReferenceException reaches the caller, since this method has no try.
                XmlNode node = nodeItem[0];
                node.Attributes["url"].Value = serviceUrl;
                // Save rewrites the whole document, so the other attributes are kept as they were
                // loaded.
                doc.Save(filePath);
            }
        }
        
        public static string GetDocValue(string key)
        {
            string startPath = Application.StartupPath;
            // This reads the same file that SAVE_LOGINDETAILS wrote only if that caller passed
            // this same startup-folder path.
            string documentSavePath = startPath + "\\" + Config.SaveCookiesFileName;
            //判断文档是否存在
            if (File.Exists(documentSavePath))
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(documentSavePath);
                XmlElement xe = doc.DocumentElement;
                XmlNodeList nodeItem = xe.GetElementsByTagName("System");
                // XmlElement.GetAttribute returns an empty string for a missing attribute, so an
                // unknown or unset key returns "". Null comes back only when the file is absent. A
                // file with no System element makes Item(0) null and throws here.
                if ((nodeItem.Item(0) as XmlElement).GetAttribute(key) != null)
                {
                    return (nodeItem.Item(0) as XmlElement).GetAttribute(key);
                }
                else
                {
                    return null;
                }


            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 登录手机号
        /// </summary>
        public static string UserTel = "";
        /// <summary>
        /// 系统密码
        /// </summary>
        public static string UserPass = "";
        /// <summary>
        /// 故障类型
        /// </summary>
        public static List<Fault> FaultList = new List<Fault>();

        #endregion


        /**********************************************/




        #endregion
    }
}
