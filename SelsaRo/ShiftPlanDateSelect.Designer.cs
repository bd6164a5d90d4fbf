using System;
using System.Runtime.CompilerServices;

namespace SelsaRo
{
    public partial class ShiftPlanDateSelect : global::System.Windows.Forms.Form
    {
        private global::System.ComponentModel.IContainer components;

        private global::System.Windows.Forms.Panel _panMainMenu;

        private global::System.Windows.Forms.Label _lblHead;

        private global::System.Windows.Forms.LinkLabel _linkCreate;

        private global::System.Windows.Forms.ComboBox _cboDates;

        private global::System.Windows.Forms.Label _Label1;

        private global::System.Windows.Forms.Label _lblPlanExists;

        private global::System.Windows.Forms.Label _lblNotExists;

        internal virtual global::System.Windows.Forms.Panel panMainMenu
        {
            get => _panMainMenu;
            [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            set => _panMainMenu = value;
        }

        internal virtual global::System.Windows.Forms.Label lblHead
        {
            get => _lblHead;
            [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            set => _lblHead = value;
        }

        internal virtual global::System.Windows.Forms.LinkLabel linkCreate
        {
            get => _linkCreate;
            [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                global::System.Windows.Forms.LinkLabelLinkClickedEventHandler handler = linkCreate_LinkClicked;
                if (_linkCreate != null)
                {
                    _linkCreate.LinkClicked -= handler;
                }

                _linkCreate = value;
                if (_linkCreate != null)
                {
                    _linkCreate.LinkClicked += handler;
                }
            }
        }

        internal virtual global::System.Windows.Forms.ComboBox cboDates
        {
            get => _cboDates;
            [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = cboDates_SelectedIndexChanged;
                if (_cboDates != null)
                {
                    _cboDates.SelectedIndexChanged -= handler;
                }

                _cboDates = value;
                if (_cboDates != null)
                {
                    _cboDates.SelectedIndexChanged += handler;
                }
            }
        }

        internal virtual global::System.Windows.Forms.Label Label1
        {
            get => _Label1;
            [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            set => _Label1 = value;
        }

        internal virtual global::System.Windows.Forms.Label lblPlanExists
        {
            get => _lblPlanExists;
            [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            set => _lblPlanExists = value;
        }

        internal virtual global::System.Windows.Forms.Label lblNotExists
        {
            get => _lblNotExists;
            [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            set => _lblNotExists = value;
        }
    }
}
