using System.Data;     //ConnectionState 등
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Xml;
using System.IO;
using System.Net;	// WebClient, Proxy
using System.Text.RegularExpressions;	// Regular Expression

using System.Data.Common;
using IDstudio_lib;
using DordeVex;

namespace Singletons
{
    public sealed class ConfigDocument : ConfigBase
    {
        /// <summary>
        /// A null or empty DB_Path uses the program's start folder. Otherwise the combined path
        /// is made absolute first.
        /// </summary>
        public ConfigDocument(string DB_Path)
        {
            string XmlFilePath = null;
            XDocument XDoc = null;	// 클래스 멤버상수 소속문제 자유롭게하기 위해 로컬 변수로 선언

            XmlFilePath = string.IsNullOrEmpty(DB_Path)
                ? Path.Combine(Application.StartupPath, Language.FILENAME_SCANPLUS4_XML)
                : Path.GetFullPath(Path.Combine(DB_Path, Language.FILENAME_SCANPLUS4_XML));

            // 기존에 Idstudio.xml 파일이 만들어져 있으면 이를 사용하고, 없으면 XDocument 객체를 생성하고 <STUDIO> xml 요소 생성함
            if (!string.IsNullOrEmpty(XmlFilePath) && File.Exists(XmlFilePath))
            {
                XDoc = XDocument.Load(XmlFilePath);
            }
            else
            {
                // With no readable file, a new document is built in memory with a SCANPLUS4 root
                // holding one STUDIO element.
                XDoc = new XDocument();
                XDoc.Add(new XElement(Language.SCANPLUS4));
                XDoc.Element(Language.SCANPLUS4).Add(new XElement(Language.STUDIO));
            }

            this.RootElement = XDoc.Root;
        }

        /// <summary>
        /// Backing store for RootElement, which any caller can replace.
        /// </summary>
        private System.Xml.Linq.XElement xmlElement;

        public XElement RootElement
        {
            get
            {
                return xmlElement;
            }
            set
            {
                xmlElement = value;
            }
        }
    }

} // namespace Singletons
