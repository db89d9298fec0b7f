using System;
using System.Xml;

namespace BriveLin.Universal.Kits
{
    /// <summary>
    /// Every call loads Config/updater.config afresh, relative to the current working directory; a
    /// missing or malformed file makes Load throw.
    /// </summary>
    public class LocalVersionHelper
    {
        const string VER_FILE = "Config/updater.config";

        #region 获取更新器信息

        /// <summary>
        /// Get server url
        /// </summary>
        public static string GetServiceUrl()
        {
            XmlDocument doc = new XmlDocument();
            // A null resolver keeps the parser from fetching external DTDs or entities.
            doc.XmlResolver = null;
            doc.Load(VER_FILE);
            XmlNode sectionNode = doc.SelectSingleNode("updater");
            if (sectionNode != null)
            {
                // Null comes back only when the root element is not updater; an updater root
                // without a url child throws NullReferenceException.
                return sectionNode.SelectSingleNode("url").InnerText;
            }
            return null;
        }

        /// <summary>
        /// 获取已经安装的最新版本的版本号
        /// </summary>
        /// <returns>成功返回版本号，失败返回null</returns>
        public static string GetVer()
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(VER_FILE);
            XmlNode sectionNode = doc.SelectSingleNode("updater");
            if (sectionNode != null)
            {
                return sectionNode.SelectSingleNode("version").InnerText;
            }
            return null;
        }

        /// <summary>
        /// 设置已经安装的最新版本的版本号
        /// </summary>
        /// <param name="ver">版本号</param>
        public static void SetVer(string ver)
        {
            updateNode(VER_FILE, "updater", "version", ver);
        }

        /// <summary>
        /// 获取模块的更新版本标记
        /// </summary>
        /// <param name="module">模块名称</param>
        /// <returns>标记字符串</returns>
        public static string GetModuleVer(string module)
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(VER_FILE);
            XmlNode sectionNode = doc.SelectSingleNode("updater/modules");
            if (sectionNode != null)
            {
                // The first child whose name text equals module exactly wins; a child lacking name
                // or version elements throws.
                foreach (XmlNode item in sectionNode.ChildNodes)
                {
                    if (item.SelectSingleNode("name").InnerText == module)
                    {
                        return item.SelectSingleNode("version").InnerText;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// 设置模块的更新版本标记
        /// </summary>
        /// <param name="module">模块名称</param>
        /// <param name="ver">标记字符串</param>
        public static void SetModuleVer(string module, string ver)
        {
            // The module string becomes an element name in the path, so it must be a valid XPath
            // name step.
            updateNode(VER_FILE, "updater/modules/" + module, "version", ver);
        }

        #endregion

        #region xml工具

        /// <summary>
        /// 更新结点
        /// </summary>
        private static bool updateNode(string xmlFileName, string xPath, string nodeName, string innerText)
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(xmlFileName);
            // Only the first matching node changes; the method returns true or throws, never
            // false.
            XmlNode OldSchemaXML = doc.SelectSingleNode(xPath + "/" + nodeName);
            if (OldSchemaXML == null)
            {
                throw new Exception("在" + xPath + "节点中" + nodeName + "不存在，更新失败。");
            }
            OldSchemaXML.InnerText = innerText;
            string updatedString = doc.InnerXml;
            doc.LoadXml(updatedString);
            doc.Save(xmlFileName);
            return true;
        }

        #endregion
    }
}
