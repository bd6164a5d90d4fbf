/*
 * Builds a TypeShiftPlanned from a shift element and is used by both the driver and vehicle
 * parsers. A bad planned date is skipped silently. Any other failure shows a message box and
 * returns the partly filled shift, so callers always get an object back, and each faulty element
 * raises its own box.
 */
using System;
using System.Xml;
using Microsoft.VisualBasic;

namespace SelsaRo
{
    using Microsoft.VisualBasic.CompilerServices;

    [StandardModule]
    sealed class GetShift
    {
        public static TypeShiftPlanned CreateVBShiftFromXMLNode(XmlElement shiftnode)
        {
            TypeShiftPlanned _shift = new TypeShiftPlanned();
            try
            {
                try
                {
                    // Year, month and day texts are joined with hyphens and read by the
                    // culture-aware DateTime.Parse. On failure PlannedDate keeps its prior value
                    // and parsing continues.
                    _shift.PlannedDate = DateTime.Parse(shiftnode["DateYear"].InnerText + "-" + shiftnode["DateMonth"].InnerText + "-" + shiftnode["DateDay"].InnerText);
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    ProjectData.ClearProjectError();
                }
                _shift.ID = shiftnode["ID"].InnerText;
                _shift.MapID = shiftnode["MapID"].InnerText;
                _shift.Line = shiftnode["Line"].InnerText;
                _shift.Description = shiftnode["Description"].InnerText;
                _shift.Details = shiftnode["Details"].InnerText;
                _shift.TimeFrom = shiftnode["TimeFrom"].InnerText;
                _shift.TimeTo = shiftnode["TimeTo"].InnerText;
                _shift.Wagennummer = shiftnode["AssignedWagennummer"].InnerText;
                _shift.DriverID = shiftnode["AssignedDriverID"].InnerText;
                _shift.RealTime = Convert.ToBoolean(Convert.ToInt32(shiftnode["RealTime"].InnerText));
                // ReportReceived is read twice: once as a flag (zero is false, any other integer
                // is true) and once as the raw integer.
                _shift.ReportReceivedBool = Convert.ToBoolean(Convert.ToInt32(shiftnode["ReportReceived"].InnerText));
                _shift.ReportReceived = Convert.ToInt32(shiftnode["ReportReceived"].InnerText);
                // The exact text "0" means no report and gives default(DateTime); any other text
                // must be parseable, or the outer catch ends the method.
                if (Operators.CompareString(shiftnode["ReportTimestamp"].InnerText, "0", false) == 0)
                {
                    _shift.ReportDate = default(DateTime);
                }
                else
                {
                    _shift.ReportDate = DateTime.Parse(shiftnode["ReportTimestamp"].InnerText);
                }
                _shift.ReportText = shiftnode["ReportText"].InnerText;
                return _shift;
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Interaction.MsgBox(ex.Message, MsgBoxStyle.OkOnly);
                ProjectData.ClearProjectError();
                return _shift;
            }
        }
    }
}
