/*
 * Turns one XML element from the server into a TypeShiftTemplate by copying the InnerText of each
 * child element with the matching name. The active flag and the seven weekday flags arrive as
 * integer text and are read as booleans.
 */
using System;
using System.Xml;

namespace SelsaRo
{
    using Microsoft.VisualBasic.CompilerServices;

    [StandardModule]
    sealed class GetShiftTemplate
    {
        /// <summary>
        /// AutoDays[i] names the child element read into AutoPlan[i], so this order fixes which
        /// index each weekday gets.
        /// </summary>
        private static readonly string[] AutoDays = { "AutoMonday", "AutoTuesday", "AutoWednesday", "AutoThursday", "AutoFriday", "AutoSaturday", "AutoSunday" };

        /// <summary>
        /// Builds a duty template from one server record; the seven auto-plan flags fill AutoPlan
        /// from Monday = 0 to Sunday = 6.
        /// </summary>
        public static TypeShiftTemplate CreateVBShiftTemplateFromXMLNode(XmlElement templatenode)
        {
            TypeShiftTemplate _template = new TypeShiftTemplate();
            _template.ID = templatenode["ID"].InnerText;
            _template.MapID = templatenode["MapID"].InnerText;
            _template.Line = templatenode["Line"].InnerText;
            _template.Description = templatenode["Description"].InnerText;
            _template.Details = templatenode["Details"].InnerText;
            _template.TimeFrom = templatenode["TimeFrom"].InnerText;
            _template.TimeTo = templatenode["TimeTo"].InnerText;
            // "1" gives true, "0" false and any other integer true; non-numeric text throws
            // FormatException, and a missing child element yields null and so a
            // NullReferenceException.
            _template.Active = Convert.ToBoolean(Convert.ToInt32(templatenode["Active"].InnerText));
            for (int i = 0; i < 7; i++)
            {
                _template.AutoPlan[i] = Convert.ToBoolean(Convert.ToInt32(templatenode[AutoDays[i]].InnerText));
            }
            return _template;
        }
    }
}
