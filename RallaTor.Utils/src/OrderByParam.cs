/*
 * Substitutes a tagged placeholder in SQL text with an ordering expression, and saves or loads
 * itself as a parametro element with tipo, tag and valor attributes. Replace merges into an
 * existing ORDER BY clause when the SQL already has one, otherwise it inserts the whole value.
 */
using System;
using System.Xml;

namespace RallaTor.Utils
{
  public class OrderByParam : ParamBase

  {

    private string paramValue = null;

    public OrderByParam(string pTag, string pValue)

    {
      this.Tag = pTag;
      paramValue = pValue;
    }

    public OrderByParam(XmlNode node)
    {
      this.FromXML(node);
    }

    public override string Replace(string pSql)
    {

      string newTag;

      // Tag "col" becomes "&&col&&"; a tag already wrapped in && is kept as is.
      if (!(tag.Trim().StartsWith("&&") && tag.Trim().EndsWith("&&")))
        newTag = "&&" + this.tag + "&&";
      else
        newTag = tag;

      if (pSql.ToUpper().IndexOf("ORDER BY") > -1 && paramValue.Length > 0)
      {
        int pos = paramValue.ToUpper().IndexOf("ORDER BY");
        // Skips the 8 characters of "ORDER BY" plus one more: value "ORDER BY name" gives "name",
        // inserted as " ,name".
        string orderValue = paramValue.Substring(pos + 9);
        return pSql.Replace(newTag, " ," + orderValue);
      }
      else
      {
        return pSql.Replace(newTag.Trim(), " " + paramValue);
      }
    }
    public override XmlNode ToXML(XmlDocument docto)
    {

      XmlElement ele = docto.CreateElement("parametro");

      XmlAttribute type = docto.CreateAttribute("tipo");
      XmlAttribute paramTag = docto.CreateAttribute("tag");
      XmlAttribute paramValue = docto.CreateAttribute("valor");

      // tipo records the runtime type's full name.
      type.Value = this.GetType().ToString();
      paramTag.Value = this.tag;
      paramValue.Value = this.paramValue;

      ele.Attributes.Append(type);
      ele.Attributes.Append(paramTag);
      ele.Attributes.Append(paramValue);

      return ele;
    }

    public override void FromXML(XmlNode node)
    {
      // Reads back the tag and valor attributes that ToXML writes.
      XmlAttribute paramTag = node.Attributes["tag"];
      XmlAttribute paramValue = node.Attributes["valor"];
      this.tag = paramTag.Value;
      this.paramValue = paramValue.Value;
    }
    
  }
}
