/*
 * Substitutes a fixed value for every occurrence of a tag marker in SQL text. It adds no spacing
 * and does not keep the marker, so it does not chain like the condition parameter. ToXML and
 * FromXML save the tag and value to a parametro element and restore them from it.
 */
namespace RallaTor.Utils
{
    public class ReplaceParam: ParamBase
    {
        private string paramValue;

        public ReplaceParam(string pTag, string pValue)
        {
            this.Tag = pTag;
            this.paramValue = pValue;            
        }

        public ReplaceParam(System.Xml.XmlNode node)
        {
            this.FromXML(node);
        }

        public override string Replace(string pSql)
        {
            string localTag;
            // A bare tag is wrapped in && on both sides, and one already wrapped is used as it is.
            // Example: tag X with value 10 turns "TOP &&X&&" into "TOP 10".
            if (this.tag.Trim().StartsWith("&&") && this.tag.Trim().EndsWith("&&"))
            {
                localTag = this.tag;
            }
            else
            {
                localTag = "&&" + this.tag + "&&";
            }

            return pSql.Replace(localTag, this.paramValue);
        }

        public override System.Xml.XmlNode ToXML(System.Xml.XmlDocument docto)
        {
            System.Xml.XmlElement nodo = docto.CreateElement("parametro");
            System.Xml.XmlAttribute attrTipo = docto.CreateAttribute("tipo");
            System.Xml.XmlAttribute attrTag = docto.CreateAttribute("tag");
            System.Xml.XmlAttribute attrValor = docto.CreateAttribute("valor");
            attrTipo.Value = this.GetType().ToString();
            attrTag.Value = this.tag;
            attrValor.Value = this.paramValue;
            nodo.Attributes.Append(attrTipo);
            nodo.Attributes.Append(attrTag);            
            nodo.Attributes.Append(attrValor);
            return nodo;
        }

        public override void FromXML(System.Xml.XmlNode node)
        {
            // Missing attributes give null and make the Value reads throw.
            System.Xml.XmlAttribute attrTag = (System.Xml.XmlAttribute)node.Attributes["tag"];
            System.Xml.XmlAttribute attrValor = (System.Xml.XmlAttribute)node.Attributes["valor"];
            this.tag = attrTag.Value;
            this.paramValue = attrValor.Value;
        }
    }
}
