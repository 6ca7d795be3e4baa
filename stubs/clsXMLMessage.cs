// Stand-in for the maker's framework class WELNONOFRW.FRW.TTXMLMessage.clsXMLMessage, which no
// registry serves: it packs the entity variables, the dataset and the error element into one XML
// message and unpacks them again.
using System.Data;
using System.IO;
using System.Xml;
using Microsoft.VisualBasic;

namespace WELNONOFRW.FRW.TTXMLMessage
{
    public class clsXMLMessage
    {
        // <MESSAGE><ENTITY><evName>value</evName>...</ENTITY><DETAIL>dataset with schema</DETAIL><ERRMSG>text</ERRMSG></MESSAGE>
        public string FuncSetXMLString(Collection[] ColnEntVar, DataSet dsFlds, string StrErrMsg)
        {
            XmlDocument doc = new XmlDocument();
            XmlElement root = doc.CreateElement("MESSAGE");
            doc.AppendChild(root);
            XmlElement ent = doc.CreateElement("ENTITY");
            root.AppendChild(ent);
            if (ColnEntVar != null)
                foreach (Collection col in ColnEntVar)
                {
                    if (col == null) continue;
                    XmlElement ev = doc.CreateElement(System.Convert.ToString(col["NAME"]));
                    ev.InnerText = System.Convert.ToString(col["VALUE"]);
                    ent.AppendChild(ev);
                }
            StringWriter sw = new StringWriter();
            dsFlds.WriteXml(sw, XmlWriteMode.WriteSchema);
            XmlDocument det = new XmlDocument();
            det.LoadXml(sw.ToString());
            root.AppendChild(doc.ImportNode(det.DocumentElement, true));
            XmlDocument err = new XmlDocument();
            err.LoadXml(string.IsNullOrEmpty(StrErrMsg) ? "<ERRMSG></ERRMSG>" : StrErrMsg);
            root.AppendChild(doc.ImportNode(err.DocumentElement, true));
            return doc.OuterXml;
        }

        public void FuncGetXMLString(string StrXml, ref Collection[] ColnEntVar, ref DataSet dsFlds, ref string StrRtnErrMsg, string StrDetXmlSchema)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(StrXml);
            XmlNodeList evs = doc.DocumentElement["ENTITY"].ChildNodes;
            ColnEntVar = new Collection[evs.Count];
            for (int i = 0; i < evs.Count; i++)
            {
                ColnEntVar[i] = new Collection();
                ColnEntVar[i].Add(evs[i].Name, "NAME");
                ColnEntVar[i].Add(evs[i].InnerText, "VALUE");
            }
            XmlElement det = (XmlElement)doc.DocumentElement.ChildNodes[1];
            DataSet ds = new DataSet();
            if (!string.IsNullOrEmpty(StrDetXmlSchema))
            {
                ds.ReadXmlSchema(new StringReader(StrDetXmlSchema));
                ds.ReadXml(new StringReader(det.OuterXml), XmlReadMode.IgnoreSchema);
            }
            else
                ds.ReadXml(new StringReader(det.OuterXml), XmlReadMode.ReadSchema);
            dsFlds = ds;
            StrRtnErrMsg = "<ERRMSG>" + doc.DocumentElement["ERRMSG"].InnerXml + "</ERRMSG>";
        }
    }
}
