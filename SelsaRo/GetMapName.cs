/*
 * Looks up a map name by ID in Form1's MapList using a case-sensitive ordinal match. It returns an
 * empty string when nothing matches, and the last match wins if an ID repeats.
 */
namespace SelsaRo
{
    using Microsoft.VisualBasic.CompilerServices;

    [StandardModule]
    sealed class GetMapName
    {
        public static string GetMapNameString(string ID)
        {
            string _name = "";
            foreach (TypeIDNameConnect _map in My.MyProject.Forms.Form1.MapList)
            {
                if (Operators.CompareString(_map.ID, ID, false) == 0)
                {
                    _name = _map.Name;
                }
            }
            return _name;
        }
    }
}
