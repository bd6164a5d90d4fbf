using System;
using System.Windows.Forms;

namespace SelsaRo
{
    public partial class HolidayRequestShow
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        [System.Runtime.CompilerServices.AccessedThroughProperty("panMainMenu")]
        private System.Windows.Forms.Panel _panMainMenu;
        [System.Runtime.CompilerServices.AccessedThroughProperty("lblDriverName")]
        private System.Windows.Forms.Label _lblDriverName;
        [System.Runtime.CompilerServices.AccessedThroughProperty("lblDateTo")]
        private System.Windows.Forms.Label _lblDateTo;
        [System.Runtime.CompilerServices.AccessedThroughProperty("lblDateFrom")]
        private System.Windows.Forms.Label _lblDateFrom;
        [System.Runtime.CompilerServices.AccessedThroughProperty("txtReasons")]
        private System.Windows.Forms.TextBox _txtReasons;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HolidayRequestShow));
            this.panMainMenu = new System.Windows.Forms.Panel();
            this.lblDateTo = new System.Windows.Forms.Label();
            this.lblDateFrom = new System.Windows.Forms.Label();
            this.txtReasons = new System.Windows.Forms.TextBox();
            this.lblDriverName = new System.Windows.Forms.Label();
            this.panMainMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // panMainMenu
            // 
            this.panMainMenu.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panMainMenu.BackgroundImage")));
            this.panMainMenu.Controls.Add(this.lblDateTo);
            this.panMainMenu.Controls.Add(this.lblDateFrom);
            this.panMainMenu.Controls.Add(this.txtReasons);
            this.panMainMenu.Controls.Add(this.lblDriverName);
            this.panMainMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panMainMenu.Location = new System.Drawing.Point(0, 0);
            this.panMainMenu.Name = "panMainMenu";
            this.panMainMenu.Size = new System.Drawing.Size(462, 597);
            this.panMainMenu.TabIndex = 12;
            // 
            // lblDateTo
            // 
            this.lblDateTo.AutoSize = true;
            this.lblDateTo.BackColor = System.Drawing.Color.Transparent;
            this.lblDateTo.Font = new System.Drawing.Font("Lucida Console", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDateTo.Location = new System.Drawing.Point(223, 282);
            this.lblDateTo.Name = "lblDateTo";
            this.lblDateTo.Size = new System.Drawing.Size(54, 12);
            this.lblDateTo.TabIndex = 34;
            this.lblDateTo.Text = "DATUMTO";
            // 
            // lblDateFrom
            // 
            this.lblDateFrom.AutoSize = true;
            this.lblDateFrom.BackColor = System.Drawing.Color.Transparent;
            this.lblDateFrom.Font = new System.Drawing.Font("Lucida Console", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDateFrom.Location = new System.Drawing.Point(124, 246);
            this.lblDateFrom.Name = "lblDateFrom";
            this.lblDateFrom.Size = new System.Drawing.Size(68, 12);
            this.lblDateFrom.TabIndex = 33;
            this.lblDateFrom.Text = "DATUMFROM";
            // 
            // txtReasons
            // 
            this.txtReasons.BackColor = System.Drawing.SystemColors.Control;
            this.txtReasons.Location = new System.Drawing.Point(92, 343);
            this.txtReasons.Multiline = true;
            this.txtReasons.Name = "txtReasons";
            this.txtReasons.ReadOnly = true;
            this.txtReasons.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtReasons.Size = new System.Drawing.Size(291, 184);
            this.txtReasons.TabIndex = 25;
            // 
            // lblDriverName
            // 
            this.lblDriverName.AutoSize = true;
            this.lblDriverName.BackColor = System.Drawing.Color.Transparent;
            this.lblDriverName.Font = new System.Drawing.Font("Lucida Console", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDriverName.Location = new System.Drawing.Point(176, 137);
            this.lblDriverName.Name = "lblDriverName";
            this.lblDriverName.Size = new System.Drawing.Size(97, 13);
            this.lblDriverName.TabIndex = 0;
            this.lblDriverName.Text = "FAHRERNAME";
            // 
            // HolidayRequestShow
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
            this.Name = "HolidayRequestShow";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Urlaubsantrag anzeigen";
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
        internal virtual System.Windows.Forms.Label lblDriverName
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this._lblDriverName;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._lblDriverName = value;
            }
        }
        internal virtual System.Windows.Forms.Label lblDateTo
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this._lblDateTo;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._lblDateTo = value;
            }
        }
        internal virtual System.Windows.Forms.Label lblDateFrom
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this._lblDateFrom;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._lblDateFrom = value;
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
                this._txtReasons = value;
            }
        }
    }
}
