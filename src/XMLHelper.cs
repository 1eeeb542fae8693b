/*
 * Keeps an XML settings document with a root element named Config in memory and mirrors it to a
 * file path. The path constructor loads that file or creates it; the add, remove and clear methods
 * change the tree and save at once, while SetParam changes only memory and needs a later Save call
 * to reach the file. CreateChildNodes takes reflected field lists and writes default values
 * (false, a number, or "str") under the root or under one or two levels of named elements, which
 * ReadChildNode and ReadElements later return. Most methods catch every exception and report 0 for
 * success and -1 for failure; reads return an empty array instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace 极耳切割
{
    public class XMLHelper
    {
        /// <summary>
        /// Every lookup goes through cfg rather than xd, so cfg must be reset to the new root
        /// whenever xd is replaced.
        /// </summary>
        private System.Xml.Linq.XDocument xd;
        /// <summary>
        /// Target of every save; all writes overwrite the whole file.
        /// </summary>
        private string xmlPath;
        private System.Xml.Linq.XElement cfg;

        /// <summary>
        /// Leaves all three fields null, so InitXml must run first; until then most methods fall
        /// into their catch, but ReadElements throws.
        /// </summary>
        public XMLHelper()
        {
        }

        public XMLHelper(string path)
        {
            // Any failure while reading, including malformed XML, starts an empty Config root in
            // memory and leaves the file as it is until the next write.
            try
            {
                this.xmlPath = path;
                if (System.IO.File.Exists(xmlPath))
                {
                    // DTDs are skipped and no resolver is set, so the load does not fetch external
                    // entities; whitespace-only text nodes are dropped.
                    System.Xml.XmlReaderSettings settings = new System.Xml.XmlReaderSettings();
                    settings.DtdProcessing = System.Xml.DtdProcessing.Ignore;
                    settings.XmlResolver = null;
                    settings.IgnoreWhitespace = true;
                    using (System.Xml.XmlReader reader = System.Xml.XmlReader.Create(xmlPath, settings))
                    {
                        this.xd = System.Xml.Linq.XDocument.Load(reader);
                    }
                    // If the file's root is not named Config, cfg is null and later calls fail
                    // into their -1 or empty results.
                    this.cfg = xd.Element("Config");
                }
                else
                {
                    // A missing file gets an empty Config root written right away, so the file
                    // exists once construction succeeds.
                    this.xd = new System.Xml.Linq.XDocument(new System.Xml.Linq.XElement("Config"));
                    this.cfg = xd.Element("Config");
                    xd.Save(xmlPath);
                }
            }
            catch
            {
                this.xd = new System.Xml.Linq.XDocument(new System.Xml.Linq.XElement("Config"));
                this.cfg = xd.Element("Config");
            }
        }

        /// <summary>
        /// Discards any loaded content and overwrites the file at path; unlike the other methods it
        /// has no catch, so a failed save throws.
        /// </summary>
        public void InitXml(string path)
        {
            this.xmlPath = path;
            this.xd = new System.Xml.Linq.XDocument(new System.Xml.Linq.XElement("Config"));
            this.cfg = this.xd.Element("Config");
            xd.Save(xmlPath);
        }

        /// <summary>
        /// Returns the root's direct children lazily, without a catch, so a null cfg throws here.
        /// </summary>
        public IEnumerable<System.Xml.Linq.XElement> ReadElements()
        {
            return this.cfg.Elements();
        }

        #region 增加节点到根节点，AddChildNode

        /// <summary>
        /// 增加新的标题节点
        /// </summary>
        /// <param name="name">标题</param>
        public int AddChildNode(string name)
        {
            // The name is parsed as an XName, so an invalid name such as one with a space throws
            // and gives -1; a duplicate name is simply added again.
            try
            {
                cfg.Add(new System.Xml.Linq.XElement(name));
                // The element is added before saving, so when the save fails the call returns -1
                // but the element stays in memory.
                xd.Save(xmlPath);
                return 0;
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// 添加子节点在父节点
        /// </summary>
        /// <param name="name">子节点名称</param>
        /// <param name="fatherName">父节点名称</param>
        public int AddChildNode(string name, System.Xml.Linq.XName fatherName)
        {
            try
            {
                // Element returns the first direct child with that name; a missing parent gives
                // null, Add throws, and the call returns -1.
                System.Xml.Linq.XElement head = cfg.Element(fatherName);
                head.Add(new System.Xml.Linq.XElement(name));
                xd.Save(xmlPath);
                return 0;
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        ///  添加子节点在父节点
        /// </summary>
        /// <param name="name">子节点名称</param>
        /// <param name="value">子节点值</param>
        /// <param name="fatherNode">父节点名称</param>
        public int AddChildNode(string name, string value, System.Xml.Linq.XName fatherNode)
        {
            try
            {
                System.Xml.Linq.XElement head = cfg.Element(fatherNode);
                head.Add(new System.Xml.Linq.XElement(name, value));
                xd.Save(xmlPath);
                return 0;
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// 添加子节点在二级节点
        /// </summary>
        /// <param name="name">子节点名称</param>
        /// <param name="value">子节点值</param>
        /// <param name="firstNode">一级节点</param>
        /// <param name="secondNode">二级节点</param>
        public int AddChildNode(string name, string value, System.Xml.Linq.XName firstNode, System.Xml.Linq.XName secondNode)
        {
            try
            {
                System.Xml.Linq.XElement first = cfg.Element(firstNode);
                // Both levels must exist as direct children, the first match at each level being
                // used.
                System.Xml.Linq.XElement second = first.Element(secondNode);
                second.Add(new System.Xml.Linq.XElement(name, value));
                xd.Save(xmlPath);
                return 0;
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// 增加子节点到根节点上
        /// </summary>
        public int AddChildNode(string name, string value)
        {
            try
            {
                cfg.Add(new System.Xml.Linq.XElement(name, value));
                xd.Save(xmlPath);
                return 0;
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// 依赖反射，增加自定义节点
        /// </summary>
        public void CreateChildNodes(FieldInfo[] fiArr, int num = 0)
        {
            // Fields of other types are skipped, each added field saves the file once, and the
            // return codes are ignored. Example: a bool field Enabled and an int field Count with
            // num 5 add Enabled with false and Count with 5 to the root.
            foreach (var fi in fiArr)
            {
                if (fi.FieldType == typeof(bool))
                {
                    AddChildNode(fi.Name, "false");
                }
                else if (fi.FieldType == typeof(double) || fi.FieldType == typeof(int) || fi.FieldType == typeof(float))
                {
                    AddChildNode(fi.Name, num.ToString());
                }
                else if (fi.FieldType == typeof(string))
                {
                    AddChildNode(fi.Name, "str");
                }
            }
        }

        /// <summary>
        /// Numeric fields always get "0" here; if firstNode is missing every add fails and nothing
        /// reports it.
        /// </summary>
        public void CreateChildNodes(FieldInfo[] fiArr, System.Xml.Linq.XName firstNode)
        {
            foreach (var fi in fiArr)
            {
                if (fi.FieldType == typeof(bool))
                {
                    AddChildNode(fi.Name, "false", firstNode);
                }
                else if (fi.FieldType == typeof(double) || fi.FieldType == typeof(int) || fi.FieldType == typeof(float))
                {
                    AddChildNode(fi.Name, "0", firstNode);
                }
                else if (fi.FieldType == typeof(string))
                {
                    AddChildNode(fi.Name, "str", firstNode);
                }
            }
        }

        public void CreateChildNodes(FieldInfo[] fiArr, System.Xml.Linq.XName firstNode, System.Xml.Linq.XName secondNode)
        {
            foreach (var fi in fiArr)
            {
                if (fi.FieldType == typeof(bool))
                {
                    AddChildNode(fi.Name, "false", firstNode, secondNode);
                }
                else if (fi.FieldType == typeof(double) || fi.FieldType == typeof(int) || fi.FieldType == typeof(float))
                {
                    AddChildNode(fi.Name, "0", firstNode, secondNode);
                }
                else if (fi.FieldType == typeof(string))
                {
                    AddChildNode(fi.Name, "str", firstNode, secondNode);
                }
            }
        }
        #endregion

        #region  读取节点，ReadChildNode

        /// <summary>
        /// Returns the values of the direct children in document order; Value joins all descendant
        /// text, so nested children read as concatenated text. Example: A holding B=1 and C=x read
        /// with A gives {"1","x"}; a missing A gives an empty array.
        /// </summary>
        public string[] ReadChildNode(System.Xml.Linq.XName fatherNode)
        {
            string[] arrStr = new string[0];
            try
            {
                var st = cfg.Element(fatherNode);
                var elements = from element in st.Elements() select element.Value;
                if (elements.Count() > 0)
                {
                    arrStr = elements.ToArray();
                }
                return arrStr;
            }
            catch
            {
                return arrStr;
            }
        }

        /// <summary>
        /// The child is the first direct child of the father with that name; a missing level leads
        /// to an empty array.
        /// </summary>
        public string[] ReadChildNode(System.Xml.Linq.XName fatherNode, System.Xml.Linq.XName childNode)
        {
            string[] arrStr = new string[0];
            try
            {
                System.Xml.Linq.XElement father = cfg.Element(fatherNode);
                System.Xml.Linq.XElement child = father.Element(childNode);
                var elements = from element in child.Elements() select element.Value;
                if (elements.Count() > 0)
                {
                    arrStr = elements.ToArray();
                }
                return arrStr;
            }
            catch
            {
                return arrStr;
            }
        }

        /// <summary>
        /// Same as the one-level read but over the root's own children.
        /// </summary>
        public string[] ReadChildNode()
        {
            string[] arrStr = new string[0];
            try
            {
                var elements = from element in cfg.Elements() select element.Value;

                if (elements.Count() > 0)
                {
                    arrStr = elements.ToArray();
                }
                return arrStr;
            }
            catch
            {
                return arrStr;
            }
        }
        #endregion

        /// <summary>
        /// 设置节点值
        /// </summary>
        /// <param name="name">节点名称</param>
        /// <param name="value">节点值</param>
        /// <param name="firstNode">一级节点</param>
        /// <param name="secondNode">二级节点</param>
        public int SetParam(string name, string value, System.Xml.Linq.XName firstNode, System.Xml.Linq.XName secondNode)
        {
            try
            {
                System.Xml.Linq.XElement first = cfg.Element(firstNode);
                System.Xml.Linq.XElement second = first.Element(secondNode);
                // Descendants searches every depth below second and updates the first match in
                // document order. No match leaves element null, and the call returns -1.
                var element = second.Descendants(name).FirstOrDefault();
                element.Value = value;
                return 0;
            }
            catch
            {
                return -1;
            }
        }
        /// <summary>
        /// Same first-match search as the two-level overload, starting one level down; the file is
        /// not saved here either.
        /// </summary>
        public int SetParam(string name, string value, System.Xml.Linq.XName fatherNode)
        {
            try
            {
                System.Xml.Linq.XElement head = cfg.Element(fatherNode);
                var element = head.Descendants(name).FirstOrDefault();
                element.Value = value;
                return 0;
            }
            catch
            {
                return -1;
            }
        }
        /// <summary>
        /// Searches the whole tree under the root, so a same-named element in an earlier section is
        /// the one changed.
        /// </summary>
        public int SetParam(string name, string value)
        {
            try
            {
                var element = cfg.Descendants(name).FirstOrDefault();
                element.Value = value;
                return 0;
            }
            catch
            {
                return -1;
            }
        }
        /// <summary>
        /// 保存
        /// </summary>
        public int Save()
        {
            try
            {
                xd.Save(xmlPath);
                return 0;
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// Only a direct child of the root is removed, the first with that name; a missing name
        /// gives -1, otherwise the result is Save's code.
        /// </summary>
        public int RemoveChildNode(string name)
        {
            try
            {
                var child = cfg.Element(name);
                child.Remove();
                return Save();
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// Like InitXml but keeps the current path and catches errors; if the save fails, memory is
        /// already cleared and the file keeps its old content.
        /// </summary>
        public int ClearElements()
        {
            try
            {
                this.xd = new System.Xml.Linq.XDocument(new System.Xml.Linq.XElement("Config"));
                this.cfg = xd.Element("Config");
                this.xd.Save(xmlPath);
                return 0;
            }
            catch
            {
                return -1;
            }
        }
    }
}
