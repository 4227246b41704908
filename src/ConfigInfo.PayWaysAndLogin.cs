/*
 * Builds the list of active payment ways from the child nodes of one node in the setup XML,
 * writing default entries through SetSetUpPayWay and re-reading the file when none are found.
 * LoadSetUpXml supplies every read and yields an empty document when the file is absent.
 * GetSetUpIni turns an INI string into an integer with a fallback, CopyFolder copies a directory
 * tree recursively, and InitalLogin fills the static user name and password from the INI only when
 * they are still empty.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using System.Xml.XPath;
using System.IO;
using System.Windows.Forms;
using M_Model;
using System.Runtime.CompilerServices;
using LogFileHelper;

namespace GlobalParams
{
    public partial class ConfigInfo
    {
        /// <summary>
        /// 得到当前有效的支付方式
        /// </summary>
        public static string[] GetPayWays
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                List<string> payWayList = new List<string>();
                XmlDocument xmlDoc;
                XmlNode xNode;
                xmlDoc = LoadSetUpXml();
                // A missing file gives an empty document, so this returns null and the list stays
                // empty, which leads to the default branch below.
                xNode = xmlDoc.SelectSingleNode(GlobalStaticConfigInfo.XMl_Node_Set);
                if (xNode != null)
                {
                    // Each child's element name, not its text, becomes one entry, so the result is
                    // the set of tag names under the node.
                    IEnumerator enumerator = xNode.ChildNodes.GetEnumerator();
                    while (enumerator.MoveNext())
                    {
                        XmlNode xNode1 = (XmlNode)enumerator.Current;
                        payWayList.Add(xNode1.Name);
                    }
                }
                if (payWayList.Count == 0)       // Get the default way.
                {
                    // Three SetSetUpPayWay calls are made, with argument sets mixing configured
                    // constants and literal names.
                    SetSetUpPayWay(GlobalStaticConfigInfo.XMl_Node_PayWayRestriction,
                        GlobalStaticConfigInfo.XMl_Node_PayWayCash, GlobalStaticConfigInfo.XMl_Node_PayWayCard,
                        GlobalStaticConfigInfo.XMl_Node_PayWayCombination);
                    SetSetUpPayWay("PayWaySetting2", "PayWayValue2", "PayWayText2",
                        GlobalStaticConfigInfo.XMl_Node_PayWayCombination);
                    SetSetUpPayWay("PayWaySetting3", "PayWayValue3", "PayWayText3", "PayWayFlag3");

                    // The document read above is stale after those calls, so the file is loaded
                    // again and the same child scan is repeated; if it is still empty an empty
                    // array is returned.
                    xmlDoc = LoadSetUpXml();
                    xNode = xmlDoc.SelectSingleNode(GlobalStaticConfigInfo.XMl_Node_Set);
                    if (xNode != null)
                    {
                        IEnumerator enumerator = xNode.ChildNodes.GetEnumerator();
                        while (enumerator.MoveNext())
                        {
                            XmlNode xNode1 = (XmlNode)enumerator.Current;
                            payWayList.Add(xNode1.Name);
                        }
                    }
                }
                return payWayList.ToArray();
            }
        }

        private static XmlDocument LoadSetUpXml()
        {
            XmlDocument xmlDoc = new XmlDocument();
            // With no resolver set, the document does not fetch external resources such as DTDs
            // while loading.
            xmlDoc.XmlResolver = null;
            if (File.Exists(SetUpFilePath))
            {
                xmlDoc.Load(SetUpFilePath);
            }
            return xmlDoc;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetSetUpIni(string nodeName, int _default)
        {
            string strInfo;
            int intInfo;
            strInfo = PubConfig.IniGetStringInfo(nodeName);
            // Convert.ToInt32 returns 0 for a null string and throws FormatException for
            // non-numeric text.
            intInfo = Convert.ToInt32(strInfo);
            // A stored 0 cannot be told apart from a missing value, so both give the default; for
            // example an empty entry with _default 5 returns 5.
            if (intInfo == 0)
            {
                intInfo = _default;
            }

            return intInfo;
        }

        /// <summary>   /// 功能：用递归的方式实现文件夹的复制  /// </summary>  
        /// <param name="strFromPath">源文件夹地址</param>  
        /// <param name="strToPath">目标文件夹地址</param>  
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CopyFolder(string strFromPath, string strToPath)
        {
            string FileDir;
            //获取选择文件（实际是文件夹）路径下面的所有文件
            string[] FileType;
            int i;
            string CurrentFile;

            DirectoryInfo TheFolder;

            //*父文件夹路径不存在，则直接返回，不进行文件操作
            if (!Directory.Exists(strFromPath))
            { return; }
            // Takes the text after the last backslash; for "C:\a\b" into "D:\x" this gives "b", so
            // the tree lands in "D:\x\b".
            FileDir = strFromPath.Substring(strFromPath.LastIndexOf(@"\") + 1, strFromPath.Length -
                    strFromPath.LastIndexOf(@"\") - 1);
            //使用FromPath父文件夹路径在目标文件夹路径中查找，若没有找到则创建
            if (!Directory.Exists(strToPath + @"\" + FileDir))
            {
                //处理不存在的情况
                Directory.CreateDirectory(strToPath + @"\" + FileDir);
            }

            //获取当前选择的文件夹下的所有文件
            FileType = Directory.GetFiles(strFromPath);
            for (i = 0; i < FileType.Length; i++ )
            {
                //复制文件内容
                CurrentFile = FileType[i].Substring(FileType[i].LastIndexOf(@"\") + 1,
                     FileType[i].Length - FileType[i].LastIndexOf(@"\") - 1);
                // The true argument overwrites files already present in the target.
                File.Copy(FileType[i], strToPath + @"\" + FileDir + @"\" + CurrentFile, true);
            }

            TheFolder = new DirectoryInfo(strFromPath);
            
            //遍历文件夹
            DirectoryInfo[] dirInfo = TheFolder.GetDirectories();
            for (i = 0; i < dirInfo.Length;i++)
            {
                CurrentFile = strFromPath + @"\" + dirInfo[i].ToString();
                // The target passed down is the folder just created, so subfolder "c" of "C:\a\b"
                // becomes "D:\x\b\c".
                CopyFolder(CurrentFile, strToPath + @"\" + FileDir);
            }
        }

        //公司登陆后的数据初始化
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void InitalLogin()
        {
            // Values already set are kept; only null or empty fields are read from the INI.
            if (string.IsNullOrEmpty(GlobalStatic._UserName))
            {
                GlobalStatic._UserName = PubConfig.IniGetStringInfo(GlobalStaticConfigInfo.SESSION_ACCOUNTNAME);
            }
            if (string.IsNullOrEmpty(GlobalStatic._UserPwd))
            {
                GlobalStatic._UserPwd = PubConfig.IniGetStringInfo(GlobalStaticConfigInfo.SESSION_ACCOUNTPASSWORD);
            }
        }
    }
}
