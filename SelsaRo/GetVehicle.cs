/*
 * Builds a TypeVehicle from a vehicle element. It copies plain fields, turns the status code into
 * a number and a German display text, and parses the damage entries inline. The shift entries are
 * handed to GetShift. A missing element, attribute or non-numeric count throws.
 */
using System;
using System.Xml;

namespace SelsaRo
{
    using Microsoft.VisualBasic.CompilerServices;

    [StandardModule]
    sealed class GetVehicle
    {
        public static TypeVehicle CreateVBVehicleFromXMLNode(XmlElement vehiclenode)
        {
            TypeVehicle _vehicle = new TypeVehicle();
            // The element named ID is stored as Wagennummer.
            _vehicle.Wagennummer = vehiclenode["ID"].InnerText;
            _vehicle.Typ = vehiclenode["Typ"].InnerText;
            _vehicle.VehType = vehiclenode["VehType"].InnerText;
            _vehicle.Werbung = vehiclenode["Werbung"].InnerText;
            _vehicle.Details = vehiclenode["Details"].InnerText;
            _vehicle.DaysSinceRegistered = Convert.ToInt32(vehiclenode["DaysSinceRegistered"].InnerText);
            _vehicle.RegisterDate = vehiclenode["RegisterDate"].InnerText;
            // A blank Werbung is replaced by the placeholder "- - -", so the field is never empty
            // afterwards.
            if (Operators.CompareString(_vehicle.Werbung, "", false) == 0)
            {
                _vehicle.Werbung = "- - -";
            }
            // Status codes "0", "1" and "2" must match exactly. Any other text, including blank or
            // " 1", falls through to status 3, the workshop text.
            if (Operators.CompareString(vehiclenode["Status"].InnerText, "0", false) == 0)
            {
                _vehicle.StatusInt = 0;
                _vehicle.StatusString = "Nicht besetzt.";
            }
            else if (Operators.CompareString(vehiclenode["Status"].InnerText, "1", false) == 0)
            {
                _vehicle.StatusInt = 1;
                // CurrentDriver is read only for status 1, where its text is put into the
                // sentence.
                _vehicle.StatusString = "Wird gefahren von " + vehiclenode["CurrentDriver"].InnerText + ".";
            }
            else if (Operators.CompareString(vehiclenode["Status"].InnerText, "2", false) == 0)
            {
                _vehicle.StatusInt = 2;
                _vehicle.StatusString = "Außer Betrieb.";
            }
            else
            {
                _vehicle.StatusInt = 3;
                _vehicle.StatusString = "Zur Reparatur in der Werkstatt.";
            }
            _vehicle.ImageFilename = vehiclenode["ImageFile"].InnerText;
            // The unfixed count comes from an attribute, not from the Fixed flags below, so the
            // two can disagree. A missing attribute throws on Value.
            _vehicle.UnrepairedDamages = Convert.ToInt32(vehiclenode["VehicleDamage"].Attributes["NumberOfUnfixedDamages"].Value);
            foreach (XmlElement _damagenode in vehiclenode["VehicleDamage"].ChildNodes)
            {
                VehicleDamage _damage = new VehicleDamage();
                _damage.ID = _damagenode["ID"].InnerText;
                _damage.ResponsibleDriver = _damagenode["ResponsibleDriver"].InnerText;
                _damage.VehicleID = _damagenode["VehicleID"].InnerText;
                _damage.Duty = _damagenode["Duty"].InnerText;
                _damage.DamageDescription = _damagenode["Description"].InnerText;
                _damage.DateString = _damagenode["DateString"].InnerText;
                // Only the exact text "1" sets Fixed, the same rule the driver parser uses.
                if (Operators.CompareString(_damagenode["Fixed"].InnerText, "1", false) == 0)
                {
                    _damage.Fixed = true;
                }
                else
                {
                    _damage.Fixed = false;
                }
                _damage.FixedComment = _damagenode["FixedComment"].InnerText;
                _vehicle.Damages.Add(_damage);
            }
            foreach (XmlElement _shiftnode in vehiclenode["Shifts"].ChildNodes)
            {
                // GetShift swallows errors and returns a partial shift, so one bad element does
                // not stop the vehicle.
                _vehicle.Shifts.Add(GetShift.CreateVBShiftFromXMLNode(_shiftnode));
            }
            return _vehicle;
        }
    }
}
