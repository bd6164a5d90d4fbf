/*
 * Builds a TypeStaff from a staff element. Flags go through Int32, so zero is false and any other
 * integer is true. The count fields are kept as unparsed text, and the rights and holiday lists
 * are filled from child elements. Available is then derived against ReferenceDate.
 */
using System;
using System.Runtime.CompilerServices;
using System.Xml;

namespace SelsaRo
{
    using Microsoft.VisualBasic.CompilerServices;

    [StandardModule]
    sealed class GetStaff
    {
        public static TypeStaff CreateVBStaffFromXMLNode(XmlElement staffnode, DateTime ReferenceDate = default(DateTime))
        {
            TypeStaff _staff = new TypeStaff();
            _staff.ID = staffnode["ID"].InnerText;
            _staff.Name = staffnode["Name"].InnerText;
            _staff.EMail = staffnode["EMail"].InnerText;
            _staff.IsDriver = Convert.ToBoolean(Convert.ToInt32(staffnode["IsDriver"].InnerText));
            _staff.IsSystemUser = Convert.ToBoolean(Convert.ToInt32(staffnode["IsSystemUser"].InnerText));
            _staff.ExtendedLicense = Convert.ToBoolean(Convert.ToInt32(staffnode["ExtendedLicense"].InnerText));
            _staff.ShiftsStr = staffnode["ShiftAmount"].InnerText;
            _staff.ShiftsPercentStr = staffnode["ShiftDonePercentage"].InnerText.Replace(".", ",");
            _staff.DelaysStr = staffnode["DelayAmount"].InnerText;
            _staff.DamagesStr = staffnode["DamageAmount"].InnerText;
            _staff.CrashesStr = staffnode["CrashAmount"].InnerText;
            // Rights are read by position, not by element name: child i fills slot i.
            // AdministrationRights must therefore have at least as many slots as there are
            // children, and each child must hold an integer.
            for (int _index = 0; _index <= staffnode["AdministrationRights"].ChildNodes.Count - 1; _index++)
            {
                _staff.AdministrationRights[_index] = Convert.ToBoolean(Convert.ToInt32(staffnode["AdministrationRights"].ChildNodes[_index].InnerText));
            }
            _staff.Holidays.Clear();
            _staff.Available = true;
            foreach (XmlElement _holidaynode in staffnode["Holidays"].ChildNodes)
            {
                TypeHoliday _holiday = GetHolidays.CreateVBHolidayFromXMLNode(_holidaynode);
                _staff.Holidays.Add(_holiday);
                // Inclusive on both ends. If any one holiday covers ReferenceDate, which defaults
                // to the smallest DateTime, the person is marked unavailable for good.
                if (_holiday.DateFrom.CompareTo(ReferenceDate) <= 0 & _holiday.DateTo.CompareTo(ReferenceDate) >= 0)
                {
                    _staff.Available = false;
                }
            }
            return _staff;
        }
    }
}
