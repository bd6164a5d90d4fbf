/*
 * Passes a holiday element's ID, DateFrom, DateTo, Reason and DriverID texts, in that order, to
 * the TypeHoliday constructor; a missing child throws.
 */
using System.Xml;

namespace SelsaRo
{
    using Microsoft.VisualBasic.CompilerServices;

    [StandardModule]
    sealed class GetHolidays
    {
        public static TypeHoliday CreateVBHolidayFromXMLNode(XmlElement holidaynode)
        {
            return new TypeHoliday(holidaynode["ID"].InnerText, holidaynode["DateFrom"].InnerText, holidaynode["DateTo"].InnerText, holidaynode["Reason"].InnerText, holidaynode["DriverID"].InnerText);
        }
    }
}
