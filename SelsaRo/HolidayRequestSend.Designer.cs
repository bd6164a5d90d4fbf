using System;
using System.Windows.Forms;

namespace SelsaRo
{
    public partial class HolidayRequestSend
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        [System.Runtime.CompilerServices.AccessedThroughProperty("panMainMenu")]
        private System.Windows.Forms.Panel _panMainMenu;
        [System.Runtime.CompilerServices.AccessedThroughProperty("cboTo")]
        private System.Windows.Forms.ComboBox _cboTo;
        [System.Runtime.CompilerServices.AccessedThroughProperty("cboFrom")]
        private System.Windows.Forms.ComboBox _cboFrom;
        [System.Runtime.CompilerServices.AccessedThroughProperty("txtReasons")]
        private System.Windows.Forms.TextBox _txtReasons;
        [System.Runtime.CompilerServices.AccessedThroughProperty("linkSendRequest")]
        private System.Windows.Forms.LinkLabel _linkSendRequest;
        [System.Runtime.CompilerServices.AccessedThroughProperty("cboDriver")]
        private System.Windows.Forms.ComboBox _cboDriver;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HolidayRequestSend));
            this.panMainMenu = new System.Windows.Forms.Panel();
            this.cboDriver = new System.Windows.Forms.ComboBox();
            this.linkSendRequest = new System.Windows.Forms.LinkLabel();
            this.txtReasons = new System.Windows.Forms.TextBox();
            this.cboTo = new System.Windows.Forms.ComboBox();
            this.cboFrom = new System.Windows.Forms.ComboBox();
            this.panMainMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // panMainMenu
            // 
            this.panMainMenu.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panMainMenu.BackgroundImage")));
            this.panMainMenu.Controls.Add(this.cboDriver);
            this.panMainMenu.Controls.Add(this.linkSendRequest);
            this.panMainMenu.Controls.Add(this.txtReasons);
            this.panMainMenu.Controls.Add(this.cboTo);
            this.panMainMenu.Controls.Add(this.cboFrom);
            this.panMainMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panMainMenu.Location = new System.Drawing.Point(0, 0);
            this.panMainMenu.Name = "panMainMenu";
            this.panMainMenu.Size = new System.Drawing.Size(462, 597);
            this.panMainMenu.TabIndex = 12;
            // 
            // cboDriver
            // 
            this.cboDriver.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDriver.FormattingEnabled = true;
            this.cboDriver.Location = new System.Drawing.Point(181, 131);
            this.cboDriver.Name = "cboDriver";
            this.cboDriver.Size = new System.Drawing.Size(160, 23);
            this.cboDriver.TabIndex = 33;
            // 
            // linkSendRequest
            // 
            this.linkSendRequest.ActiveLinkColor = System.Drawing.Color.DarkOrange;
            this.linkSendRequest.AutoSize = true;
            this.linkSendRequest.BackColor = System.Drawing.Color.Transparent;
            this.linkSendRequest.Enabled = false;
            this.linkSendRequest.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkSendRequest.Image = ((System.Drawing.Image)(resources.GetObject("linkSendRequest.Image")));
            this.linkSendRequest.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.linkSendRequest.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkSendRequest.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(119)))), ((int)(((byte)(115)))));
            this.linkSendRequest.Location = new System.Drawing.Point(215, 529);
            this.linkSendRequest.Name = "linkSendRequest";
            this.linkSendRequest.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.linkSendRequest.Size = new System.Drawing.Size(168, 15);
            this.linkSendRequest.TabIndex = 32;
            this.linkSendRequest.TabStop = true;
            this.linkSendRequest.Text = "Urlaubsantrag einreichen";
            this.linkSendRequest.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(119)))), ((int)(((byte)(115)))));
            // 
            // txtReasons
            // 
            this.txtReasons.BackColor = System.Drawing.Color.White;
            this.txtReasons.Location = new System.Drawing.Point(92, 343);
            this.txtReasons.Multiline = true;
            this.txtReasons.Name = "txtReasons";
            this.txtReasons.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtReasons.Size = new System.Drawing.Size(291, 156);
            this.txtReasons.TabIndex = 25;
            // 
            // cboTo
            // 
            this.cboTo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTo.Enabled = false;
            this.cboTo.FormattingEnabled = true;
            this.cboTo.Location = new System.Drawing.Point(223, 275);
            this.cboTo.Name = "cboTo";
            this.cboTo.Size = new System.Drawing.Size(160, 23);
            this.cboTo.TabIndex = 2;
            // 
            // cboFrom
            // 
            this.cboFrom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFrom.FormattingEnabled = true;
            this.cboFrom.Location = new System.Drawing.Point(124, 239);
            this.cboFrom.Name = "cboFrom";
            this.cboFrom.Size = new System.Drawing.Size(160, 23);
            this.cboFrom.TabIndex = 1;
            // 
            // HolidayRequestSend
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(462, 597);
            this.Controls.Add(this.panMainMenu);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HolidayRequestSend";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Urlaubsantrag einreichen";
            this.panMainMenu.ResumeLayout(false);
            this.panMainMenu.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        internal virtual System.Windows.Forms.Panel panMainMenu
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this._panMainMenu;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._panMainMenu = value;
            }
        }
        internal virtual System.Windows.Forms.ComboBox cboTo
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this._cboTo;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = this.cboTo_SelectedIndexChanged;
                if (this._cboTo != null)
                {
                    this._cboTo.SelectedIndexChanged -= eventHandler;
                }
                this._cboTo = value;
                if (this._cboTo != null)
                {
                    this._cboTo.SelectedIndexChanged += eventHandler;
                }
            }
        }
        internal virtual System.Windows.Forms.ComboBox cboFrom
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this._cboFrom;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = this.cboFrom_SelectedIndexChanged;
                if (this._cboFrom != null)
                {
                    this._cboFrom.SelectedIndexChanged -= eventHandler;
                }
                this._cboFrom = value;
                if (this._cboFrom != null)
                {
                    this._cboFrom.SelectedIndexChanged += eventHandler;
                }
            }
        }
        internal virtual System.Windows.Forms.TextBox txtReasons
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this._txtReasons;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = this.txtReasons_TextChanged;
                if (this._txtReasons != null)
                {
                    this._txtReasons.TextChanged -= eventHandler;
                }
                this._txtReasons = value;
                if (this._txtReasons != null)
                {
                    this._txtReasons.TextChanged += eventHandler;
                }
            }
        }
        internal virtual System.Windows.Forms.LinkLabel linkSendRequest
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this._linkSendRequest;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                LinkLabelLinkClickedEventHandler eventHandler = this.linkSendRequest_LinkClicked;
                if (this._linkSendRequest != null)
                {
                    this._linkSendRequest.LinkClicked -= eventHandler;
                }
                this._linkSendRequest = value;
                if (this._linkSendRequest != null)
                {
                    this._linkSendRequest.LinkClicked += eventHandler;
                }
            }
        }
        internal virtual System.Windows.Forms.ComboBox cboDriver
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this._cboDriver;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._cboDriver = value;
            }
        }
    }
}
