using System;
using System.Collections.Generic;

namespace SelsaRo
{
    // Class collecting all variables of a shift plan for a given day
    public class DayShiftPlan
    {
        public string ID;
        public DateTime PlannedDate;
        public List<TypeShiftPlanned> ShiftList;
        public bool Complete;
        public bool Confirmed;
        public bool CompletelyDone;            // Set via FT by the dispatcher for the late shift to keep track of completely executed days
        /// <summary>
        /// ShiftList always starts empty rather than null, and a plan counts as not completely done
        /// unless the caller passes true.
        /// </summary>
        public DayShiftPlan(string Ident, DateTime Datum, bool Confirmation, bool IsComplete, bool CompletelyExecuted = false)
        {
            ShiftList = new List<TypeShiftPlanned>();
            ID = Ident;
            PlannedDate = Datum;
            Confirmed = Confirmation;
            Complete = IsComplete;
            CompletelyDone = CompletelyExecuted;
        }
    }
}
