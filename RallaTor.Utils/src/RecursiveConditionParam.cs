/*
 * Builds a WHERE clause step by step: each parameter inserts one column-operator-value condition
 * at a tag marker in SQL text and keeps the marker after it. Several parameters sharing one tag
 * therefore chain their conditions in the order Replace is called on them. The logical operator is
 * left out when the marker directly follows WHERE or an opening parenthesis, so the first
 * condition of a clause or group stays valid SQL. ToXML and FromXML write and read the same fields
 * as attributes of a parametro element.
 */
namespace RallaTor.Utils
{
    public class RecursiveConditionParam: ParamBase
    {
        /// <summary>
        /// Joins this condition to the one before it; it is dropped when the condition comes first
        /// after WHERE or an opening parenthesis.
        /// </summary>
        private string logicalOperator;
        private string columnName ;
        private string arithmeticalOperator;
        private string paramValue;

        public RecursiveConditionParam(string pTag, string pLogicalOperator, string pColumnName,string pArithmeticalOperator ,string pParamValue)
        {
            this.Tag = pTag;
            this.logicalOperator = pLogicalOperator;
            this.columnName = pColumnName;
            this.arithmeticalOperator = pArithmeticalOperator;
            this.paramValue = pParamValue;
        }

        public RecursiveConditionParam(System.Xml.XmlNode node)
        {
            this.FromXML(node);
        }

        public override string Replace(string pSql)
        {
            string localTag;
            // Accepts the tag bare or already wrapped, so "F" and "&&F&&" both target the marker
            // &&F&&.
            if (this.tag.Trim().StartsWith("&&") && this.tag.Trim().EndsWith("&&"))
            {
                localTag = this.tag;
            }
            else
            {
                localTag = "&&" + this.tag + "&&";
            }

            // Matching runs on the upper-cased SQL and tag, so WHERE is found in any case, with
            // any number of spaces before the marker.
            System.Text.RegularExpressions.Regex firstParamRe = new System.Text.RegularExpressions.Regex(@"WHERE *" + localTag.ToUpper());
            System.Text.RegularExpressions.Match firstMatch = firstParamRe.Match(pSql.ToUpper());
            // The marker is kept after the inserted text so a later call can append. Example: tag
            // F, column ID, operator =, value 5 turns "WHERE &&F&&" into "WHERE  ID = 5&&F&&"; a
            // second call with AND, NAME, =, 'x' gives "WHERE  ID = 5 AND NAME = 'x'&&F&&".
            if (firstMatch.Success)
                return pSql.Replace(localTag, " " + this.columnName + " " + this.arithmeticalOperator + " " + this.paramValue + localTag);
            else
            {
                // A marker right after an opening parenthesis also starts a group, so it gets no
                // logical operator either.
                System.Text.RegularExpressions.Regex firstOpenParRe = new System.Text.RegularExpressions.Regex(@"[(] *" + localTag.ToUpper());
                System.Text.RegularExpressions.Match firstOpenParMatch = firstOpenParRe.Match(pSql.ToUpper());
                if (firstOpenParMatch.Success)
                    return pSql.Replace(localTag, " " + this.columnName + " " + this.arithmeticalOperator + " " + this.paramValue + localTag);
                else
                    return pSql.Replace(localTag, " " + this.logicalOperator + " " + this.columnName + " " + this.arithmeticalOperator + " " + this.paramValue + localTag);
            }



        }

        /// <summary>
        /// The tipo attribute holds the full runtime type name; FromXML does not read it back.
        /// </summary>
        public override System.Xml.XmlNode ToXML(System.Xml.XmlDocument docto)
        {
            System.Xml.XmlElement nodo = docto.CreateElement("parametro");
            System.Xml.XmlAttribute attrTipo = docto.CreateAttribute("tipo");
            System.Xml.XmlAttribute attrTag = docto.CreateAttribute("tag");
            System.Xml.XmlAttribute attrOperadorLogico = docto.CreateAttribute("operadorLogico");
            System.Xml.XmlAttribute attrColumna = docto.CreateAttribute("columna");
            // This attribute name must stay identical to the one FromXML reads.
            System.Xml.XmlAttribute attrOperadorAritmetico = docto.CreateAttribute("operadorArimetico");
            System.Xml.XmlAttribute attrValor = docto.CreateAttribute("valor");
            attrTipo.Value = this.GetType().ToString();
            attrTag.Value = this.tag;
            attrOperadorLogico.Value = this.logicalOperator;
            attrColumna.Value = this.columnName;
            attrOperadorAritmetico.Value = this.arithmeticalOperator;
            attrValor.Value = this.paramValue;
            nodo.Attributes.Append(attrTipo);
            nodo.Attributes.Append(attrTag);
            nodo.Attributes.Append(attrOperadorLogico);
            nodo.Attributes.Append(attrColumna);
            nodo.Attributes.Append(attrOperadorAritmetico);
            nodo.Attributes.Append(attrValor);
            return nodo;
        }

        public override void FromXML(System.Xml.XmlNode node)
        {
            // A missing attribute gives null here, and reading its Value then throws
            // NullReferenceException.
            System.Xml.XmlAttribute attrTag = (System.Xml.XmlAttribute)node.Attributes["tag"];
            System.Xml.XmlAttribute attrOperadorLogico = (System.Xml.XmlAttribute)node.Attributes["operadorLogico"];
            System.Xml.XmlAttribute attrColumna = (System.Xml.XmlAttribute)node.Attributes["columna"];
            System.Xml.XmlAttribute attrOperadorAritmetico = (System.Xml.XmlAttribute)node.Attributes["operadorArimetico"];
            System.Xml.XmlAttribute attrValor = (System.Xml.XmlAttribute)node.Attributes["valor"];
            this.tag = attrTag.Value;
            this.logicalOperator = attrOperadorLogico.Value;
            this.columnName = attrColumna.Value;
            this.arithmeticalOperator = attrOperadorAritmetico.Value;
            this.paramValue = attrValor.Value;
        }
    }
}
