/*
 * Copies a workshop element's texts into a TypeWorkshop in one initializer. Hidden is the only
 * parsed field, and non-numeric text there throws, as does any missing child.
 */
using System;
using System.Xml;

namespace SelsaRo
{
    using Microsoft.VisualBasic.CompilerServices;
    class GetWorkshop
    {
        public static TypeWorkshop CreateVBWorkshopFromXMLNode(XmlElement workshopnode)
        {
            return new TypeWorkshop { 
                ID = workshopnode["ID"].InnerText,
                Name = workshopnode["Name"].InnerText,
                Image = workshopnode["Image"].InnerText,
                Type = workshopnode["Type"].InnerText,
                WSLink = workshopnode["WSLink"].InnerText,
                WSID = workshopnode["WSID"].InnerText,
                Author = workshopnode["Author"].InnerText,
                Hidden = Convert.ToInt32(workshopnode["Hidden"].InnerText)
            };
        }
    }
}
