/*
 * Builds a TypeDriver from one driver XML element. Plain fields are copied first. Then the child
 * lists are read: holidays, crashes, damages, delays and shifts, followed by a seven-slot
 * availability table and the excluded map IDs. Holiday and shift elements are handed to
 * GetHolidays and GetShift, while the other entries are built inline. Each of the three incident
 * counters uses the number of parsed child entries when there are any, and otherwise falls back to
 * a summary element. Apart from those fallbacks, a missing child element or a malformed number
 * throws out of the method.
 */
using System;
using System.Xml;

namespace SelsaRo
{
    using Microsoft.VisualBasic.CompilerServices;

    [StandardModule]
    sealed class GetDriver
    {
        /// <summary>
        /// ReferenceDate decides Available. When it is omitted it is default(DateTime), the
        /// smallest DateTime, so only a holiday starting at or before that value and ending at or
        /// after it makes the driver unavailable.
        /// </summary>
        public static TypeDriver CreateVBDriverFromXMLNode(XmlElement drivernode, DateTime ReferenceDate = default(DateTime))
        {
            TypeDriver newDriver = new TypeDriver();
            newDriver.ID = drivernode["ID"].InnerText;
            newDriver.Name = drivernode["Name"].InnerText;
            newDriver.EMail = drivernode["EMail"].InnerText;
            // Flags go through Int32 first: "0" gives false, any other integer such as "1" or "2"
            // gives true, and non-numeric text throws.
            newDriver.IsSystemUser = Convert.ToBoolean(Convert.ToInt32(drivernode["IsSystemUser"].InnerText));
            newDriver.CurrentVehicleID = drivernode["CurrentVehicleID"].InnerText;
            newDriver.CurrentShiftID = drivernode["CurrentShiftID"].InnerText;
            // Only the text is rewritten here, for example "87.5" becomes "87,5"; nothing is
            // parsed as a number.
            newDriver.ShiftsPercentStr = drivernode["ShiftDonePercentage"].InnerText.Replace(".", ",");
            newDriver.Holidays.Clear();
            newDriver.Available = true;
            foreach (XmlElement _holidaynode in drivernode["Holidays"].ChildNodes)
            {
                TypeHoliday _holiday = GetHolidays.CreateVBHolidayFromXMLNode(_holidaynode);
                newDriver.Holidays.Add(_holiday);
                // Both bounds are inclusive, and & evaluates both comparisons. A single holiday
                // covering ReferenceDate sets Available to false, and no later holiday sets it
                // back.
                if (_holiday.DateFrom.CompareTo(ReferenceDate) <= 0 & _holiday.DateTo.CompareTo(ReferenceDate) >= 0)
                {
                    newDriver.Available = false;
                }
            }
            foreach (XmlElement _crashnode in drivernode["Crashes"].ChildNodes)
            {
                TypeCrash _crash = new TypeCrash();
                _crash.DateString = _crashnode["Timestamp"].InnerText;
                // Crash entries take the responsible driver from this driver's own ID, not from
                // the crash element.
                _crash.ResponsibleDriver = newDriver.ID;
                _crash.Description = _crashnode["Description"].InnerText;
                newDriver.Accidents.Add(_crash);
            }
            // The parsed crash list takes precedence. The CrashAmount element is read only when
            // Accidents is empty after the loop, and if it cannot be parsed, AccidentAmount keeps
            // whatever value TypeDriver already held.
            if (newDriver.Accidents.Count > 0)
            {
                newDriver.AccidentAmount = newDriver.Accidents.Count;
            }
            else
            {
                try
                {
                    newDriver.AccidentAmount = Convert.ToInt32(drivernode["CrashAmount"].InnerText);
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    //ALS SERVER-FEHLER WIRD NULL ÜBERNOMMEN
                    ProjectData.ClearProjectError();
                }
            }
            foreach (XmlElement _damagenode in drivernode["Damages"].ChildNodes)
            {
                VehicleDamage _damage = new VehicleDamage();
                _damage.ID = _damagenode["ID"].InnerText;
                _damage.ResponsibleDriver = _damagenode["ResponsibleDriver"].InnerText;
                _damage.VehicleID = _damagenode["VehicleID"].InnerText;
                _damage.Duty = _damagenode["Duty"].InnerText;
                _damage.DamageDescription = _damagenode["Description"].InnerText;
                _damage.DateString = _damagenode["DateString"].InnerText;
                // This is an ordinal, case-sensitive match: only the exact text "1" sets Fixed,
                // while "01", " 1" or "true" leave it false.
                if (Operators.CompareString(_damagenode["Fixed"].InnerText, "1", false) == 0)
                {
                    _damage.Fixed = true;
                }
                else
                {
                    _damage.Fixed = false;
                }
                _damage.FixedComment = _damagenode["FixedComment"].InnerText;
                newDriver.Damages.Add(_damage);
            }
            // Same precedence as for crashes: the counted damage entries win, and DamageAmount is
            // only the fallback.
            if (newDriver.Damages.Count > 0)
            {
                newDriver.DamageAmount = newDriver.Damages.Count;
            }
            else
            {
                try
                {
                    newDriver.DamageAmount = Convert.ToInt32(drivernode["DamageAmount"].InnerText);
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    //ALS SERVER-FEHLER WIRD NULL ÜBERNOMMEN
                    ProjectData.ClearProjectError();
                }
            }
            foreach (XmlElement _delaynode in drivernode["Delays"].ChildNodes)
            {
                TypeDelay _delay = new TypeDelay();
                _delay.ID = _delaynode["ID"].InnerText;
                _delay.ResponsibleDriver = _delaynode["ResponsibleDriver"].InnerText;
                _delay.ShiftDescription = _delaynode["DutyDescription"].InnerText;
                _delay.Description = _delaynode["Description"].InnerText;
                _delay.DateString = _delaynode["DateString"].InnerText;
                newDriver.Delays.Add(_delay);
            }
            // Same precedence again: counted delays win over the DelayAmount element.
            if (newDriver.Delays.Count > 0)
            {
                newDriver.DelayAmount = newDriver.Delays.Count;
            }
            else
            {
                try
                {
                    newDriver.DelayAmount = Convert.ToInt32(drivernode["DelayAmount"].InnerText);
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    //ALS SERVER-FEHLER WIRD NULL ÜBERNOMMEN
                    ProjectData.ClearProjectError();
                }
            }
            foreach (XmlElement _shiftnode in drivernode["Shifts"].ChildNodes)
            {
                // GetShift catches its own errors and still returns an object, so a bad shift
                // element adds a partly filled entry instead of aborting the driver.
                newDriver.Shifts.Add(GetShift.CreateVBShiftFromXMLNode(_shiftnode));
            }
            newDriver.RealTime = Convert.ToBoolean(Convert.ToInt32(drivernode["RealTime"].InnerText));
            // There are seven slots, indices 0 to 6, read from Drv0From/Drv0To through
            // Drv6From/Drv6To. Availability must hold at least seven entries.
            int _index = 0;
            do
            {
                string _timeFrom = drivernode["Drv" + Conversions.ToString(_index) + "From"].InnerText;
                string _timeTo = drivernode["Drv" + Conversions.ToString(_index) + "To"].InnerText;
                newDriver.Availability[_index] = new TypeAvailableTimecouple();
                // Only From decides whether a slot is set: a blank or whitespace-only From marks
                // it unset, and To is then ignored.
                if (_timeFrom.Trim().Length < 1)
                {
                    newDriver.Availability[_index].IsSet = false;
                }
                else
                {
                    newDriver.Availability[_index].IsSet = true;
                    // Times are HHMM text, so "0730" gives hour 7 and minute 30. When From is set,
                    // To also needs at least four characters or Substring throws.
                    newDriver.Availability[_index].FromHour = Convert.ToInt32(_timeFrom.Substring(0, 2));
                    newDriver.Availability[_index].FromMinute = Convert.ToInt32(_timeFrom.Substring(2, 2));
                    newDriver.Availability[_index].ToHour = Convert.ToInt32(_timeTo.Substring(0, 2));
                    newDriver.Availability[_index].ToMinute = Convert.ToInt32(_timeTo.Substring(2, 2));
                }
                _index++;
            } while (_index <= 6);
            newDriver.GearShift = Convert.ToBoolean(Convert.ToInt32(drivernode["GearShift"].InnerText));
            newDriver.ExcludedMaps.Clear();
            foreach (XmlElement _restrictionnode in drivernode["MapRestrictions"].ChildNodes)
            {
                // Each restriction child holds one map ID as an integer; a non-numeric entry
                // throws.
                newDriver.ExcludedMaps.Add(Convert.ToInt32(_restrictionnode.InnerText));
            }
            return newDriver;
        }
    }
}
