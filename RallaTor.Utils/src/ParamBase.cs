/*
 * Abstract base for parameters that take and return an SQL string and convert to and from XML
 * nodes.
 */
using System.Xml;

namespace RallaTor.Utils
{
    public abstract class ParamBase
    {
        /// <summary>
        /// Backing field for Tag, which subclasses can also set directly.
        /// </summary>
        protected string tag;
        public abstract string Replace(string pSql);
        public abstract XmlNode ToXML(XmlDocument docto);
        public abstract void    FromXML(XmlNode node);
        public string Tag
        {
            get { return tag; }
            set { tag = value; }
        }
    }
}
