using System.Xml;

namespace SelsaRo
{
    #pragma warning disable CS0105 // Using directive for namespace 'Microsoft.VisualBasic.CompilerServices' appeared previously in this namespace
    using Microsoft.VisualBasic.CompilerServices;
#pragma warning restore CS0105 // Using directive for namespace 'Microsoft.VisualBasic.CompilerServices' appeared previously in this namespace

    [StandardModule]
    sealed class GetHolidays
    {
        /// <summary>
        /// Passes the five fields straight to the TypeHoliday constructor in this order. A missing
        /// element throws before the constructor is called.
        /// </summary>
        public static TypeHoliday CreateVBHolidayFromXMLNode(XmlElement holidaynode)
        {
            return new TypeHoliday(holidaynode["ID"].InnerText, holidaynode["DateFrom"].InnerText, holidaynode["DateTo"].InnerText, holidaynode["Reason"].InnerText, holidaynode["DriverID"].InnerText);
        }
    }
}
