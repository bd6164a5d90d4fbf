namespace SelsaRo
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated]
    public partial class AvailabilityMapSelect : System.Windows.Forms.Form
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
            System.ComponentModel.ComponentResourceManager resources = new(typeof(AvailabilityMapSelect));
            panMainMenu = new System.Windows.Forms.Panel();
            Panel1 = new System.Windows.Forms.Panel();
            listMaps = new System.Windows.Forms.CheckedListBox();
            Label2 = new System.Windows.Forms.Label();
            Label1 = new System.Windows.Forms.Label();
            linkSave = new System.Windows.Forms.LinkLabel();
            lblHead = new System.Windows.Forms.Label();
            panMainMenu.SuspendLayout();
            Panel1.SuspendLayout();
            SuspendLayout();
            // 
            // panMainMenu
            // 
            resources.ApplyResources(panMainMenu, "panMainMenu");
            panMainMenu.Controls.Add(Panel1);
            panMainMenu.Controls.Add(Label2);
            panMainMenu.Controls.Add(Label1);
            panMainMenu.Controls.Add(linkSave);
            panMainMenu.Controls.Add(lblHead);
            panMainMenu.Name = "panMainMenu";
            // 
            // Panel1
            // 
            Panel1.BackColor = System.Drawing.Color.FromArgb(92, 149, 165);
            Panel1.Controls.Add(listMaps);
            resources.ApplyResources(Panel1, "Panel1");
            Panel1.Name = "Panel1";
            // 
            // listMaps
            // 
            listMaps.BackColor = System.Drawing.Color.FromArgb(92, 149, 165);
            listMaps.BorderStyle = System.Windows.Forms.BorderStyle.None;
            listMaps.ForeColor = System.Drawing.Color.Black;
            listMaps.FormattingEnabled = true;
            resources.ApplyResources(listMaps, "listMaps");
            listMaps.Name = "listMaps";
            // 
            // Label2
            // 
            resources.ApplyResources(Label2, "Label2");
            Label2.BackColor = System.Drawing.Color.Transparent;
            Label2.ForeColor = System.Drawing.Color.Black;
            Label2.Name = "Label2";
            // 
            // Label1
            // 
            Label1.BackColor = System.Drawing.Color.Transparent;
            Label1.ForeColor = System.Drawing.Color.FromArgb(116, 198, 234);
            resources.ApplyResources(Label1, "Label1");
            Label1.Name = "Label1";
            // 
            // linkSave
            // 
            linkSave.ActiveLinkColor = System.Drawing.Color.DarkOrange;
            resources.ApplyResources(linkSave, "linkSave");
            linkSave.BackColor = System.Drawing.Color.Transparent;
            linkSave.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            linkSave.LinkColor = System.Drawing.Color.FromArgb(0, 119, 115);
            linkSave.Name = "linkSave";
            linkSave.TabStop = true;
            linkSave.VisitedLinkColor = System.Drawing.Color.FromArgb(0, 119, 115);
            // 
            // lblHead
            // 
            resources.ApplyResources(lblHead, "lblHead");
            lblHead.BackColor = System.Drawing.Color.Transparent;
            lblHead.ForeColor = System.Drawing.Color.Black;
            lblHead.Name = "lblHead";
            // 
            // AvailabilityMapSelect
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this, "$this");
            Controls.Add(panMainMenu);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "AvailabilityMapSelect";
            ShowInTaskbar = false;
            panMainMenu.ResumeLayout(false);
            panMainMenu.PerformLayout();
            Panel1.ResumeLayout(false);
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

        internal virtual System.Windows.Forms.CheckedListBox listMaps
        {
            get
            {
                return _listMaps;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _listMaps = value;
            }
        }

        private System.Windows.Forms.CheckedListBox _listMaps;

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

        internal virtual System.Windows.Forms.Panel Panel1
        {
            get
            {
                return _Panel1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Panel1 = value;
            }
        }

        private System.Windows.Forms.Panel _Panel1;
    }
}
