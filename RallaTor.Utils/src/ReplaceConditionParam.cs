/*
 * Substitutes an optional SQL condition into query text at a marker and stores that condition as
 * an XML element; Replace handles the substitution while ToXML and FromXML round-trip the tag and
 * value as attributes.
 */
using System;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;

namespace RallaTor.Utils
{
    public class ReplaceConditionParam : ParamBase
    {
        private string paramValue;

        public ReplaceConditionParam(string pTag, string pValue)
        {
            Tag = pTag;
            paramValue = pValue;
        }

        public ReplaceConditionParam(XmlNode node)
        {
            FromXML(node);
        }

        public override string Replace(string pSql)
        {
            string marker;
            // The check uses the trimmed tag, but the marker keeps the tag as given, so a tag "x"
            // becomes marker "&&x&&".
            if(tag.Trim().StartsWith("&&") && tag.Trim().EndsWith("&&"))
                marker = tag;
            else
                marker = "&&" + tag + "&&";
            // An empty value just erases the marker; otherwise value "a=1" turns "&&x&&" into "
            // AND a=1".
            if (paramValue == "")
                return pSql.Replace(marker, paramValue);
            else
                return pSql.Replace(marker, " AND " + paramValue);
        }
        public override XmlNode ToXML(XmlDocument docto)
        {
            XmlElement param = docto.CreateElement("parametro");
            XmlAttribute tipo = docto.CreateAttribute("tipo");
            XmlAttribute tag = docto.CreateAttribute("tag");
            XmlAttribute valor = docto.CreateAttribute("valor");

            // Records the runtime type name, which FromXML does not read back.
            tipo.Value = this.GetType().ToString();
            tag.Value = this.tag;
            valor.Value = paramValue;

            param.Attributes.Append(tipo);
            param.Attributes.Append(tag);
            param.Attributes.Append(valor);

            return param;
        }
        public override void FromXML(System.Xml.XmlNode node)
        {
            // Both "tag" and "valor" attributes must exist, or reading Value fails.
            XmlAttribute tag = node.Attributes["tag"];
            XmlAttribute valor = node.Attributes["valor"];

            this.tag = tag.Value;
            paramValue = valor.Value;
        }
    }
}
