/*
 * Copies a protocol entry's date, section, title and details texts into a TypeProtocolItem; the
 * StaffID element feeds UserID.
 */
using System;
using System.Xml;
using Microsoft.VisualBasic;

namespace SelsaRo
{
    using Microsoft.VisualBasic.CompilerServices;

    [StandardModule]
    sealed class GetProtocolItem
    {
        public static TypeProtocolItem CreateVBProtocolItemFromXMLNode(XmlElement itemnode)
        {
            TypeProtocolItem _item = new TypeProtocolItem();
            try
            {
                _item.DateString = itemnode["DateString"].InnerText;
                _item.UserID = itemnode["StaffID"].InnerText;
                _item.Section = itemnode["Section"].InnerText;
                _item.Title = itemnode["Title"].InnerText;
                _item.Details = itemnode["Details"].InnerText;
                return _item;
            }
            catch (Exception ex)
            {
                // A missing child element lands here. The message is shown in a box and the item
                // is still returned, with the fields after the failing one left as the new item
                // had them.
                ProjectData.SetProjectError(ex);
                Interaction.MsgBox(ex.Message, MsgBoxStyle.OkOnly);
                ProjectData.ClearProjectError();
                return _item;
            }
        }
    }
}
