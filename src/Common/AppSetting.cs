/*
 * Keeps the client's user options in one shared object and moves them to and from an XML file
 * named GaldeVioClient.config in a given directory. getInstance lazily creates the singleton.
 * initSetting creates the directory and, if the file is missing, a file holding six Key nodes.
 * readSetting copies the node values into the fields, and writeSetting copies the fields back.
 * Calling initSetting first ensures the other two find the nodes they look up by the same Key
 * names.
 */
using System;
using System.Windows.Forms;
using GaldeVio.Client.Common.FileManager;

namespace GaldeVio.Client.Common
{
    /// <summary>
    /// Process-wide settings that mirror the Key nodes of GaldeVioClient.config, one field per key.
    /// </summary>
    public class AppSetting
    {
        public  String downloadPath = "";
        public bool enableBoss = false;
        public bool autoStart = false;
        public int closeToTask = 0;
        public String bossKey = "";
        public String currentSkin = "";

        private AppSetting() { }
 
        /// <summary>
        /// volatile stops another thread from seeing a non-null reference before the constructor
        /// has finished.
        /// </summary>
        private static volatile AppSetting _instance = null;
        private static readonly object lockHelper = new object();
 
        public static AppSetting getInstance()
        {
            if (_instance == null)
            {
                lock( lockHelper )
                {
                    // Checked again inside the lock because two threads can both pass the outer
                    // test; only the first thread to enter creates the instance.
                    if (_instance == null)
                        _instance = new AppSetting();
                }
            }
            return _instance;
        }

        public void initSetting(String path)
        {
            XmlReadWrite xmlrw = new XmlReadWrite();

            if (!System.IO.Directory.Exists(path))
            {
                System.IO.Directory.CreateDirectory(path);
            }
            // The path is joined to the file name with no separator, so it must end in one:
            // "C:\app\" checks C:\app\GaldeVioClient.config.
            if (!System.IO.File.Exists(path+"GaldeVioClient.config"))
            {
                xmlrw.CreateXmlFile("AppSetting", path, "GaldeVioClient.config");
                // Every key is created from this same attribute spec, so a new file starts with
                // one shared value for all six settings.
                string[] attr = { "Value|0" };
                xmlrw.AddNodeXmlFile("Key", "downloadPath", attr, "AppSetting", path, "GaldeVioClient.config");
                xmlrw.AddNodeXmlFile("Key", "enableBoss", attr, "AppSetting", path, "GaldeVioClient.config");
                xmlrw.AddNodeXmlFile("Key", "autoStart", attr, "AppSetting", path, "GaldeVioClient.config");
                xmlrw.AddNodeXmlFile("Key", "closeToTask", attr, "AppSetting", path, "GaldeVioClient.config");
                xmlrw.AddNodeXmlFile("Key", "bossKey", attr, "AppSetting", path, "GaldeVioClient.config");
                xmlrw.AddNodeXmlFile("Key", "currentSkin", attr, "AppSetting", path, "GaldeVioClient.config");
            }
        }

        public void readSetting(String path)
        {
            XmlReadWrite xmlrw = new XmlReadWrite();

            downloadPath = xmlrw.ReadXmlFile("Key", "downloadPath", "Value", path, "GaldeVioClient.config");
            //boss
            if (xmlrw.ReadXmlFile("Key", "enableBoss", "Value", path, "GaldeVioClient.config").Equals("True"))
            {
                enableBoss = true;
            }
            //自启动
            if (xmlrw.ReadXmlFile("Key", "autoStart", "Value", path, "GaldeVioClient.config").Equals("True"))
            {
                autoStart = true;
            }

            // Only "0", "1" or "2" change the field. Any other string, such as "3", leaves
            // closeToTask as it was.
            switch (xmlrw.ReadXmlFile("Key", "closeToTask", "Value", path, "GaldeVioClient.config"))
            {
                case "0": closeToTask = 0; break;
                case "1": closeToTask = 1; break;
                case "2": closeToTask = 2; break;
            }
            bossKey = xmlrw.ReadXmlFile("Key", "bossKey", "Value", path, "GaldeVioClient.config");

            currentSkin = xmlrw.ReadXmlFile("Key", "currentSkin", "Value", path, "GaldeVioClient.config");
        }

        public void writeSetting(String path)
        {
            XmlReadWrite xmlrw = new XmlReadWrite();

            xmlrw.ModXmlFile("Key", "downloadPath", "Value", downloadPath, path, "GaldeVioClient.config");
            //boss
            xmlrw.ModXmlFile("Key", "enableBoss", "Value", enableBoss.ToString(), path, "GaldeVioClient.config");
            //自启动
            xmlrw.ModXmlFile("Key", "autoStart", "Value", autoStart.ToString(), path, "GaldeVioClient.config");

            //关闭
            xmlrw.ModXmlFile("Key", "closeToTask", "Value", closeToTask.ToString(), path, "GaldeVioClient.config");
            //BossKey
            xmlrw.ModXmlFile("Key", "bossKey", "Value", bossKey, path, "GaldeVioClient.config");

            xmlrw.ModXmlFile("Key", "currentSkin", "Value", currentSkin, path, "GaldeVioClient.config");
        }
    }
}
