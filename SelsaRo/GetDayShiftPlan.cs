/*
 * Turns one server XML record into a DayShiftPlan: the ID, a date built from separate year, month
 * and day fields, and two 0/1 flags, followed by one shift per child of Shifts, each parsed by
 * GetShift.
 */
using System;
using System.Xml;

namespace SelsaRo
{
    using Microsoft.VisualBasic.CompilerServices;

    [StandardModule]
    sealed class GetDayShiftPlan
    {
        /// <summary>
        /// Builds a day plan with its duties from one server record; the duties are read by
        /// GetShift.
        /// </summary>
        public static DayShiftPlan CreateVBDayShiftPlanFromXMLNode(XmlElement plannode)
        {
            // The flags pass through Convert.ToInt32 first, so "1" gives true and "0" gives false,
            // while "true" would throw; an impossible date such as day 31 of month 2 throws in the
            // DateTime constructor.
            DayShiftPlan _plan = new DayShiftPlan(plannode["ID"].InnerText,
                new DateTime(Convert.ToInt32(plannode["DateYear"].InnerText), Convert.ToInt32(plannode["DateMonth"].InnerText), Convert.ToInt32(plannode["DateDay"].InnerText)),
                Convert.ToBoolean(Convert.ToInt32(plannode["Confirmed"].InnerText)),
                Convert.ToBoolean(Convert.ToInt32(plannode["Complete"].InnerText)));
            // Shifts keep their XML order in ShiftList.
            foreach (XmlElement _shiftnode in plannode["Shifts"].ChildNodes)
            {
                _plan.ShiftList.Add(GetShift.CreateVBShiftFromXMLNode(_shiftnode));
            }
            return _plan;
        }
    }
}
