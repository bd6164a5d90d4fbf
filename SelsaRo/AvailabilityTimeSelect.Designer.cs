using System;

namespace SelsaRo
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated]
    public partial class AvailabilityTimeSelect : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components is not null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new(typeof(AvailabilityTimeSelect));
            panMainMenu = new System.Windows.Forms.Panel();
            lblTooShort = new System.Windows.Forms.Label();
            Label3 = new System.Windows.Forms.Label();
            cboTo = new System.Windows.Forms.ComboBox();
            cboFrom = new System.Windows.Forms.ComboBox();
            lblDayOfWeek = new System.Windows.Forms.Label();
            Label2 = new System.Windows.Forms.Label();
            Label1 = new System.Windows.Forms.Label();
            linkSave = new System.Windows.Forms.LinkLabel();
            lblHead = new System.Windows.Forms.Label();
            panMainMenu.SuspendLayout();
            SuspendLayout();
            // 
            // panMainMenu
            // 
            panMainMenu.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(panMainMenu, "panMainMenu");
            panMainMenu.Controls.Add(Label3);
            panMainMenu.Controls.Add(cboTo);
            panMainMenu.Controls.Add(cboFrom);
            panMainMenu.Controls.Add(lblDayOfWeek);
            panMainMenu.Controls.Add(Label2);
            panMainMenu.Controls.Add(Label1);
            panMainMenu.Controls.Add(linkSave);
            panMainMenu.Controls.Add(lblHead);
            panMainMenu.Controls.Add(lblTooShort);
            panMainMenu.Name = "panMainMenu";
            // 
            // lblTooShort
            // 
            lblTooShort.BackColor = System.Drawing.Color.FromArgb(255, 235, 100);
            lblTooShort.ForeColor = System.Drawing.Color.Maroon;
            resources.ApplyResources(lblTooShort, "lblTooShort");
            lblTooShort.Name = "lblTooShort";
            // 
            // Label3
            // 
            resources.ApplyResources(Label3, "Label3");
            Label3.ForeColor = System.Drawing.Color.Black;
            Label3.Name = "Label3";
            // 
            // cboTo
            // 
            cboTo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboTo.FormattingEnabled = true;
            resources.ApplyResources(cboTo, "cboTo");
            cboTo.Name = "cboTo";
            // 
            // cboFrom
            // 
            cboFrom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboFrom.FormattingEnabled = true;
            resources.ApplyResources(cboFrom, "cboFrom");
            cboFrom.Name = "cboFrom";
            // 
            // lblDayOfWeek
            // 
            lblDayOfWeek.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(lblDayOfWeek, "lblDayOfWeek");
            lblDayOfWeek.Name = "lblDayOfWeek";
            // 
            // Label2
            // 
            resources.ApplyResources(Label2, "Label2");
            Label2.ForeColor = System.Drawing.Color.Black;
            Label2.Name = "Label2";
            // 
            // Label1
            // 
            resources.ApplyResources(Label1, "Label1");
            Label1.ForeColor = System.Drawing.Color.Black;
            Label1.Name = "Label1";
            // 
            // linkSave
            // 
            linkSave.ActiveLinkColor = System.Drawing.Color.DarkOrange;
            resources.ApplyResources(linkSave, "linkSave");
            linkSave.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            linkSave.LinkColor = System.Drawing.Color.FromArgb(0, 119, 115);
            linkSave.Name = "linkSave";
            linkSave.TabStop = true;
            linkSave.VisitedLinkColor = System.Drawing.Color.FromArgb(0, 119, 115);
            // 
            // lblHead
            // 
            resources.ApplyResources(lblHead, "lblHead");
            lblHead.ForeColor = System.Drawing.Color.Black;
            lblHead.Name = "lblHead";
            // 
            // AvailabilityTimeSelect
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this, "$this");
            Controls.Add(panMainMenu);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "AvailabilityTimeSelect";
            ShowInTaskbar = false;
            panMainMenu.ResumeLayout(false);
            panMainMenu.PerformLayout();
            ResumeLayout(false);
        }

        internal virtual System.Windows.Forms.Panel panMainMenu
        {
            get
            {
                return _panMainMenu;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _panMainMenu = value;
            }
        }

        private System.Windows.Forms.Panel _panMainMenu;

        internal virtual System.Windows.Forms.Label lblHead
        {
            get
            {
                return _lblHead;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lblHead = value;
            }
        }

        private System.Windows.Forms.Label _lblHead;

        internal virtual System.Windows.Forms.LinkLabel linkSave
        {
            get
            {
                return _linkSave;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.Windows.Forms.LinkLabelLinkClickedEventHandler handler = new System.Windows.Forms.LinkLabelLinkClickedEventHandler(linkSave_LinkClicked);
                if (_linkSave is not null)
                {
                    _linkSave.LinkClicked -= handler;
                }

                _linkSave = value;
                if (_linkSave is not null)
                {
                    _linkSave.LinkClicked += handler;
                }
            }
        }

        private System.Windows.Forms.LinkLabel _linkSave;

        internal virtual System.Windows.Forms.Label Label1
        {
            get
            {
                return _Label1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label1 = value;
            }
        }

        private System.Windows.Forms.Label _Label1;

        internal virtual System.Windows.Forms.Label Label2
        {
            get
            {
                return _Label2;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label2 = value;
            }
        }

        private System.Windows.Forms.Label _Label2;

        internal virtual System.Windows.Forms.Label lblDayOfWeek
        {
            get
            {
                return _lblDayOfWeek;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lblDayOfWeek = value;
            }
        }

        private System.Windows.Forms.Label _lblDayOfWeek;

        internal virtual System.Windows.Forms.ComboBox cboFrom
        {
            get
            {
                return _cboFrom;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(cboFrom_SelectedIndexChanged);
                if (_cboFrom is not null)
                {
                    _cboFrom.SelectedIndexChanged -= handler;
                }

                _cboFrom = value;
                if (_cboFrom is not null)
                {
                    _cboFrom.SelectedIndexChanged += handler;
                }
            }
        }

        private System.Windows.Forms.ComboBox _cboFrom;

        internal virtual System.Windows.Forms.Label Label3
        {
            get
            {
                return _Label3;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label3 = value;
            }
        }

        private System.Windows.Forms.Label _Label3;

        internal virtual System.Windows.Forms.ComboBox cboTo
        {
            get
            {
                return _cboTo;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(cboTo_SelectedIndexChanged);
                if (_cboTo is not null)
                {
                    _cboTo.SelectedIndexChanged -= handler;
                }

                _cboTo = value;
                if (_cboTo is not null)
                {
                    _cboTo.SelectedIndexChanged += handler;
                }
            }
        }

        private System.Windows.Forms.ComboBox _cboTo;

        internal virtual System.Windows.Forms.Label lblTooShort
        {
            get
            {
                return _lblTooShort;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lblTooShort = value;
            }
        }

        private System.Windows.Forms.Label _lblTooShort;
    }
}
