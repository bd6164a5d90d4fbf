using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using SelsaRo.My;
using SelsaRo.My.Resources;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace SelsaRo
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class Availability : Form
	{
		private IContainer components;

		private RadioButton _rad0Yes;
		internal virtual RadioButton rad0Yes
		{
			get
			{
				return this._rad0Yes;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = new EventHandler(this.DaySelectionChanged);
				if (this._rad0Yes != null)
				{
					this._rad0Yes.CheckedChanged -= handler;
				}
				this._rad0Yes = value;
				if (this._rad0Yes != null)
				{
					this._rad0Yes.CheckedChanged += handler;
				}
			}
		}

		private LinkLabel _time0;
		internal virtual LinkLabel time0
		{
			get
			{
				return this._time0;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				LinkLabelLinkClickedEventHandler handler = new LinkLabelLinkClickedEventHandler(this.time0_LinkClicked);
				if (this._time0 != null)
				{
					this._time0.LinkClicked -= handler;
				}
				this._time0 = value;
				if (this._time0 != null)
				{
					this._time0.LinkClicked += handler;
				}
			}
		}

		private RadioButton _rad0No;
		internal virtual RadioButton rad0No
		{
			get
			{
				return this._rad0No;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._rad0No = value;
			}
		}

		private RadioButton _rad1No;
		internal virtual RadioButton rad1No
		{
			get
			{
				return this._rad1No;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._rad1No = value;
			}
		}

		private RadioButton _rad2No;
		internal virtual RadioButton rad2No
		{
			get
			{
				return this._rad2No;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._rad2No = value;
			}
		}

		private RadioButton _rad3No;
		internal virtual RadioButton rad3No
		{
			get
			{
				return this._rad3No;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._rad3No = value;
			}
		}

		private RadioButton _rad4No;
		internal virtual RadioButton rad4No
		{
			get
			{
				return this._rad4No;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._rad4No = value;
			}
		}

		private RadioButton _rad5No;
		internal virtual RadioButton rad5No
		{
			get
			{
				return this._rad5No;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._rad5No = value;
			}
		}

		private RadioButton _rad6No;
		internal virtual RadioButton rad6No
		{
			get
			{
				return this._rad6No;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._rad6No = value;
			}
		}

		private LinkLabel _time1;
		internal virtual LinkLabel time1
		{
			get
			{
				return this._time1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				LinkLabelLinkClickedEventHandler handler = new LinkLabelLinkClickedEventHandler(this.time1_LinkClicked);
				if (this._time1 != null)
				{
					this._time1.LinkClicked -= handler;
				}
				this._time1 = value;
				if (this._time1 != null)
				{
					this._time1.LinkClicked += handler;
				}
			}
		}

		private RadioButton _rad1Yes;
		internal virtual RadioButton rad1Yes
		{
			get
			{
				return this._rad1Yes;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = new EventHandler(this.DaySelectionChanged);
				if (this._rad1Yes != null)
				{
					this._rad1Yes.CheckedChanged -= handler;
				}
				this._rad1Yes = value;
				if (this._rad1Yes != null)
				{
					this._rad1Yes.CheckedChanged += handler;
				}
			}
		}

		private LinkLabel _time2;
		internal virtual LinkLabel time2
		{
			get
			{
				return this._time2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				LinkLabelLinkClickedEventHandler handler = new LinkLabelLinkClickedEventHandler(this.time2_LinkClicked);
				if (this._time2 != null)
				{
					this._time2.LinkClicked -= handler;
				}
				this._time2 = value;
				if (this._time2 != null)
				{
					this._time2.LinkClicked += handler;
				}
			}
		}

		private RadioButton _rad2Yes;
		internal virtual RadioButton rad2Yes
		{
			get
			{
				return this._rad2Yes;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = new EventHandler(this.DaySelectionChanged);
				if (this._rad2Yes != null)
				{
					this._rad2Yes.CheckedChanged -= handler;
				}
				this._rad2Yes = value;
				if (this._rad2Yes != null)
				{
					this._rad2Yes.CheckedChanged += handler;
				}
			}
		}

		private LinkLabel _time3;
		internal virtual LinkLabel time3
		{
			get
			{
				return this._time3;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				LinkLabelLinkClickedEventHandler handler = new LinkLabelLinkClickedEventHandler(this.time3_LinkClicked);
				if (this._time3 != null)
				{
					this._time3.LinkClicked -= handler;
				}
				this._time3 = value;
				if (this._time3 != null)
				{
					this._time3.LinkClicked += handler;
				}
			}
		}

		private RadioButton _rad3Yes;
		internal virtual RadioButton rad3Yes
		{
			get
			{
				return this._rad3Yes;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = new EventHandler(this.DaySelectionChanged);
				if (this._rad3Yes != null)
				{
					this._rad3Yes.CheckedChanged -= handler;
				}
				this._rad3Yes = value;
				if (this._rad3Yes != null)
				{
					this._rad3Yes.CheckedChanged += handler;
				}
			}
		}

		private LinkLabel _time4;
		internal virtual LinkLabel time4
		{
			get
			{
				return this._time4;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				LinkLabelLinkClickedEventHandler handler = new LinkLabelLinkClickedEventHandler(this.time4_LinkClicked);
				if (this._time4 != null)
				{
					this._time4.LinkClicked -= handler;
				}
				this._time4 = value;
				if (this._time4 != null)
				{
					this._time4.LinkClicked += handler;
				}
			}
		}

		private RadioButton _rad4Yes;
		internal virtual RadioButton rad4Yes
		{
			get
			{
				return this._rad4Yes;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = new EventHandler(this.DaySelectionChanged);
				if (this._rad4Yes != null)
				{
					this._rad4Yes.CheckedChanged -= handler;
				}
				this._rad4Yes = value;
				if (this._rad4Yes != null)
				{
					this._rad4Yes.CheckedChanged += handler;
				}
			}
		}

		private LinkLabel _time5;
		internal virtual LinkLabel time5
		{
			get
			{
				return this._time5;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				LinkLabelLinkClickedEventHandler handler = new LinkLabelLinkClickedEventHandler(this.time5_LinkClicked);
				if (this._time5 != null)
				{
					this._time5.LinkClicked -= handler;
				}
				this._time5 = value;
				if (this._time5 != null)
				{
					this._time5.LinkClicked += handler;
				}
			}
		}

		private RadioButton _rad5Yes;
		internal virtual RadioButton rad5Yes
		{
			get
			{
				return this._rad5Yes;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = new EventHandler(this.DaySelectionChanged);
				if (this._rad5Yes != null)
				{
					this._rad5Yes.CheckedChanged -= handler;
				}
				this._rad5Yes = value;
				if (this._rad5Yes != null)
				{
					this._rad5Yes.CheckedChanged += handler;
				}
			}
		}

		private LinkLabel _time6;
		internal virtual LinkLabel time6
		{
			get
			{
				return this._time6;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				LinkLabelLinkClickedEventHandler handler = new LinkLabelLinkClickedEventHandler(this.time6_LinkClicked);
				if (this._time6 != null)
				{
					this._time6.LinkClicked -= handler;
				}
				this._time6 = value;
				if (this._time6 != null)
				{
					this._time6.LinkClicked += handler;
				}
			}
		}

		private RadioButton _rad6Yes;
		internal virtual RadioButton rad6Yes
		{
			get
			{
				return this._rad6Yes;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = new EventHandler(this.DaySelectionChanged);
				if (this._rad6Yes != null)
				{
					this._rad6Yes.CheckedChanged -= handler;
				}
				this._rad6Yes = value;
				if (this._rad6Yes != null)
				{
					this._rad6Yes.CheckedChanged += handler;
				}
			}
		}

		private LinkLabel _LinkLabel7;
		internal virtual LinkLabel LinkLabel7
		{
			get
			{
				return this._LinkLabel7;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				LinkLabelLinkClickedEventHandler handler = new LinkLabelLinkClickedEventHandler(this.LinkLabel7_LinkClicked);
				if (this._LinkLabel7 != null)
				{
					this._LinkLabel7.LinkClicked -= handler;
				}
				this._LinkLabel7 = value;
				if (this._LinkLabel7 != null)
				{
					this._LinkLabel7.LinkClicked += handler;
				}
			}
		}

		private Panel _Panel1;
		internal virtual Panel Panel1
		{
			get
			{
				return this._Panel1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._Panel1 = value;
			}
		}

		private Panel _Panel2;
		internal virtual Panel Panel2
		{
			get
			{
				return this._Panel2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._Panel2 = value;
			}
		}

		private Panel _Panel3;
		internal virtual Panel Panel3
		{
			get
			{
				return this._Panel3;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._Panel3 = value;
			}
		}

		private Panel _Panel4;
		internal virtual Panel Panel4
		{
			get
			{
				return this._Panel4;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._Panel4 = value;
			}
		}

		private Panel _Panel5;
		internal virtual Panel Panel5
		{
			get
			{
				return this._Panel5;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._Panel5 = value;
			}
		}

		private Panel _Panel6;
		internal virtual Panel Panel6
		{
			get
			{
				return this._Panel6;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._Panel6 = value;
			}
		}

		private Panel _Panel7;
		internal virtual Panel Panel7
		{
			get
			{
				return this._Panel7;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._Panel7 = value;
			}
		}

		public Availability()
		{
			this.KeyDown += this.CloseByEscape;
			this.Load += this.Availability_Load;
			this.InitializeComponent();
		}

		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing && this.components != null)
				{
					this.components.Dispose();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

		private CheckBox _chkRealTime;
		internal virtual CheckBox chkRealTime
		{
			get
			{
				return this._chkRealTime;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._chkRealTime = value;
			}
		}

		private CheckBox _chkShiftCars;
		internal virtual CheckBox chkShiftCars
		{
			get
			{
				return this._chkShiftCars;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._chkShiftCars = value;
			}
		}

		private LinkLabel _mapsSelect;

		internal virtual LinkLabel mapsSelect
		{
			get
			{
				return this._mapsSelect;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				LinkLabelLinkClickedEventHandler handler = new LinkLabelLinkClickedEventHandler(this.mapsSelect_LinkClicked);
				if (this._mapsSelect != null)
				{
					this._mapsSelect.LinkClicked -= handler;
				}
				this._mapsSelect = value;
				if (this._mapsSelect != null)
				{
					this._mapsSelect.LinkClicked += handler;
				}
			}
		}

		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			var resources = new System.ComponentModel.ComponentResourceManager(typeof(Availability));
			this.rad0Yes = new System.Windows.Forms.RadioButton();
			this.time0 = new System.Windows.Forms.LinkLabel();
			this.rad0No = new System.Windows.Forms.RadioButton();
			this.rad1No = new System.Windows.Forms.RadioButton();
			this.rad2No = new System.Windows.Forms.RadioButton();
			this.rad3No = new System.Windows.Forms.RadioButton();
			this.rad4No = new System.Windows.Forms.RadioButton();
			this.rad5No = new System.Windows.Forms.RadioButton();
			this.rad6No = new System.Windows.Forms.RadioButton();
			this.time1 = new System.Windows.Forms.LinkLabel();
			this.rad1Yes = new System.Windows.Forms.RadioButton();
			this.time2 = new System.Windows.Forms.LinkLabel();
			this.rad2Yes = new System.Windows.Forms.RadioButton();
			this.time3 = new System.Windows.Forms.LinkLabel();
			this.rad3Yes = new System.Windows.Forms.RadioButton();
			this.time4 = new System.Windows.Forms.LinkLabel();
			this.rad4Yes = new System.Windows.Forms.RadioButton();
			this.time5 = new System.Windows.Forms.LinkLabel();
			this.rad5Yes = new System.Windows.Forms.RadioButton();
			this.time6 = new System.Windows.Forms.LinkLabel();
			this.rad6Yes = new System.Windows.Forms.RadioButton();
			this.LinkLabel7 = new System.Windows.Forms.LinkLabel();
			this.Panel1 = new System.Windows.Forms.Panel();
			this.Panel2 = new System.Windows.Forms.Panel();
			this.Panel3 = new System.Windows.Forms.Panel();
			this.Panel4 = new System.Windows.Forms.Panel();
			this.Panel5 = new System.Windows.Forms.Panel();
			this.Panel6 = new System.Windows.Forms.Panel();
			this.Panel7 = new System.Windows.Forms.Panel();
			this.chkRealTime = new System.Windows.Forms.CheckBox();
			this.chkShiftCars = new System.Windows.Forms.CheckBox();
			this.mapsSelect = new System.Windows.Forms.LinkLabel();
			this.Panel1.SuspendLayout();
			this.Panel2.SuspendLayout();
			this.Panel3.SuspendLayout();
			this.Panel4.SuspendLayout();
			this.Panel5.SuspendLayout();
			this.Panel6.SuspendLayout();
			this.Panel7.SuspendLayout();
			this.SuspendLayout();
			// 
			// rad0Yes
			// 
			this.rad0Yes.AutoSize = true;
			this.rad0Yes.ForeColor = System.Drawing.Color.Black;
			this.rad0Yes.Location = new System.Drawing.Point(12, 6);
			this.rad0Yes.Name = "rad0Yes";
			this.rad0Yes.Size = new System.Drawing.Size(98, 19);
			this.rad0Yes.TabIndex = 65;
			this.rad0Yes.TabStop = true;
			this.rad0Yes.Text = "Ich habe Zeit:";
			this.rad0Yes.UseVisualStyleBackColor = true;
			// 
			// time0
			// 
			this.time0.ActiveLinkColor = System.Drawing.Color.DarkOrange;
			this.time0.AutoSize = true;
			this.time0.Enabled = false;
			this.time0.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.time0.Image = ((System.Drawing.Image)(resources.GetObject("time0.Image")));
			this.time0.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.time0.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.time0.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(119)))), ((int)(((byte)(115)))));
			this.time0.Location = new System.Drawing.Point(111, 8);
			this.time0.Name = "time0";
			this.time0.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
			this.time0.Size = new System.Drawing.Size(130, 15);
			this.time0.TabIndex = 66;
			this.time0.TabStop = true;
			this.time0.Text = "Von 9:00 bis 17:15";
			this.time0.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(119)))), ((int)(((byte)(115)))));
			// 
			// rad0No
			// 
			this.rad0No.AutoSize = true;
			this.rad0No.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rad0No.ForeColor = System.Drawing.Color.Maroon;
			this.rad0No.Location = new System.Drawing.Point(289, 6);
			this.rad0No.Name = "rad0No";
			this.rad0No.Size = new System.Drawing.Size(165, 19);
			this.rad0No.TabIndex = 67;
			this.rad0No.TabStop = true;
			this.rad0No.Text = "Ich habe leider keine Zeit.";
			this.rad0No.UseVisualStyleBackColor = true;
			// 
			// rad1No
			// 
			this.rad1No.AutoSize = true;
			this.rad1No.ForeColor = System.Drawing.Color.Maroon;
			this.rad1No.Location = new System.Drawing.Point(289, 7);
			this.rad1No.Name = "rad1No";
			this.rad1No.Size = new System.Drawing.Size(165, 19);
			this.rad1No.TabIndex = 68;
			this.rad1No.TabStop = true;
			this.rad1No.Text = "Ich habe leider keine Zeit.";
			this.rad1No.UseVisualStyleBackColor = true;
			// 
			// rad2No
			// 
			this.rad2No.AutoSize = true;
			this.rad2No.ForeColor = System.Drawing.Color.Maroon;
			this.rad2No.Location = new System.Drawing.Point(289, 6);
			this.rad2No.Name = "rad2No";
			this.rad2No.Size = new System.Drawing.Size(165, 19);
			this.rad2No.TabIndex = 69;
			this.rad2No.TabStop = true;
			this.rad2No.Text = "Ich habe leider keine Zeit.";
			this.rad2No.UseVisualStyleBackColor = true;
			// 
			// rad3No
			// 
			this.rad3No.AutoSize = true;
			this.rad3No.ForeColor = System.Drawing.Color.Maroon;
			this.rad3No.Location = new System.Drawing.Point(289, 7);
			this.rad3No.Name = "rad3No";
			this.rad3No.Size = new System.Drawing.Size(165, 19);
			this.rad3No.TabIndex = 70;
			this.rad3No.TabStop = true;
			this.rad3No.Text = "Ich habe leider keine Zeit.";
			this.rad3No.UseVisualStyleBackColor = true;
			// 
			// rad4No
			// 
			this.rad4No.AutoSize = true;
			this.rad4No.ForeColor = System.Drawing.Color.Maroon;
			this.rad4No.Location = new System.Drawing.Point(289, 7);
			this.rad4No.Name = "rad4No";
			this.rad4No.Size = new System.Drawing.Size(165, 19);
			this.rad4No.TabIndex = 71;
			this.rad4No.TabStop = true;
			this.rad4No.Text = "Ich habe leider keine Zeit.";
			this.rad4No.UseVisualStyleBackColor = true;
			// 
			// rad5No
			// 
			this.rad5No.AutoSize = true;
			this.rad5No.ForeColor = System.Drawing.Color.Maroon;
			this.rad5No.Location = new System.Drawing.Point(289, 6);
			this.rad5No.Name = "rad5No";
			this.rad5No.Size = new System.Drawing.Size(165, 19);
			this.rad5No.TabIndex = 72;
			this.rad5No.TabStop = true;
			this.rad5No.Text = "Ich habe leider keine Zeit.";
			this.rad5No.UseVisualStyleBackColor = true;
			// 
			// rad6No
			// 
			this.rad6No.AutoSize = true;
			this.rad6No.ForeColor = System.Drawing.Color.Maroon;
			this.rad6No.Location = new System.Drawing.Point(289, 7);
			this.rad6No.Name = "rad6No";
			this.rad6No.Size = new System.Drawing.Size(165, 19);
			this.rad6No.TabIndex = 73;
			this.rad6No.TabStop = true;
			this.rad6No.Text = "Ich habe leider keine Zeit.";
			this.rad6No.UseVisualStyleBackColor = true;
			// 
			// time1
			// 
			this.time1.ActiveLinkColor = System.Drawing.Color.DarkOrange;
			this.time1.AutoSize = true;
			this.time1.Enabled = false;
			this.time1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.time1.Image = ((System.Drawing.Image)(resources.GetObject("time1.Image")));
			this.time1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.time1.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.time1.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(119)))), ((int)(((byte)(115)))));
			this.time1.Location = new System.Drawing.Point(111, 9);
			this.time1.Name = "time1";
			this.time1.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
			this.time1.Size = new System.Drawing.Size(130, 15);
			this.time1.TabIndex = 75;
			this.time1.TabStop = true;
			this.time1.Text = "Von 9:00 bis 17:15";
			this.time1.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(119)))), ((int)(((byte)(115)))));
			// 
			// rad1Yes
			// 
			this.rad1Yes.AutoSize = true;
			this.rad1Yes.ForeColor = System.Drawing.Color.Black;
			this.rad1Yes.Location = new System.Drawing.Point(12, 7);
			this.rad1Yes.Name = "rad1Yes";
			this.rad1Yes.Size = new System.Drawing.Size(98, 19);
			this.rad1Yes.TabIndex = 74;
			this.rad1Yes.TabStop = true;
			this.rad1Yes.Text = "Ich habe Zeit:";
			this.rad1Yes.UseVisualStyleBackColor = true;
			// 
			// time2
			// 
			this.time2.ActiveLinkColor = System.Drawing.Color.DarkOrange;
			this.time2.AutoSize = true;
			this.time2.Enabled = false;
			this.time2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.time2.Image = ((System.Drawing.Image)(resources.GetObject("time2.Image")));
			this.time2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.time2.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.time2.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(119)))), ((int)(((byte)(115)))));
			this.time2.Location = new System.Drawing.Point(111, 8);
			this.time2.Name = "time2";
			this.time2.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
			this.time2.Size = new System.Drawing.Size(130, 15);
			this.time2.TabIndex = 77;
			this.time2.TabStop = true;
			this.time2.Text = "Von 9:00 bis 17:15";
			this.time2.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(119)))), ((int)(((byte)(115)))));
			// 
			// rad2Yes
			// 
			this.rad2Yes.AutoSize = true;
			this.rad2Yes.ForeColor = System.Drawing.Color.Black;
			this.rad2Yes.Location = new System.Drawing.Point(12, 6);
			this.rad2Yes.Name = "rad2Yes";
			this.rad2Yes.Size = new System.Drawing.Size(98, 19);
			this.rad2Yes.TabIndex = 76;
			this.rad2Yes.TabStop = true;
			this.rad2Yes.Text = "Ich habe Zeit:";
			this.rad2Yes.UseVisualStyleBackColor = true;
			// 
			// time3
			// 
			this.time3.ActiveLinkColor = System.Drawing.Color.DarkOrange;
			this.time3.AutoSize = true;
			this.time3.Enabled = false;
			this.time3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.time3.Image = ((System.Drawing.Image)(resources.GetObject("time3.Image")));
			this.time3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.time3.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.time3.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(119)))), ((int)(((byte)(115)))));
			this.time3.Location = new System.Drawing.Point(111, 9);
			this.time3.Name = "time3";
			this.time3.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
			this.time3.Size = new System.Drawing.Size(130, 15);
			this.time3.TabIndex = 79;
			this.time3.TabStop = true;
			this.time3.Text = "Von 9:00 bis 17:15";
			this.time3.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(119)))), ((int)(((byte)(115)))));
			// 
			// rad3Yes
			// 
			this.rad3Yes.AutoSize = true;
			this.rad3Yes.ForeColor = System.Drawing.Color.Black;
			this.rad3Yes.Location = new System.Drawing.Point(12, 7);
			this.rad3Yes.Name = "rad3Yes";
			this.rad3Yes.Size = new System.Drawing.Size(98, 19);
			this.rad3Yes.TabIndex = 78;
			this.rad3Yes.TabStop = true;
			this.rad3Yes.Text = "Ich habe Zeit:";
			this.rad3Yes.UseVisualStyleBackColor = true;
			// 
			// time4
			// 
			this.time4.ActiveLinkColor = System.Drawing.Color.DarkOrange;
			this.time4.AutoSize = true;
			this.time4.Enabled = false;
			this.time4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.time4.Image = ((System.Drawing.Image)(resources.GetObject("time4.Image")));
			this.time4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.time4.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.time4.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(119)))), ((int)(((byte)(115)))));
			this.time4.Location = new System.Drawing.Point(111, 9);
			this.time4.Name = "time4";
			this.time4.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
			this.time4.Size = new System.Drawing.Size(130, 15);
			this.time4.TabIndex = 81;
			this.time4.TabStop = true;
			this.time4.Text = "Von 9:00 bis 17:15";
			this.time4.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(119)))), ((int)(((byte)(115)))));
			// 
			// rad4Yes
			// 
			this.rad4Yes.AutoSize = true;
			this.rad4Yes.ForeColor = System.Drawing.Color.Black;
			this.rad4Yes.Location = new System.Drawing.Point(12, 7);
			this.rad4Yes.Name = "rad4Yes";
			this.rad4Yes.Size = new System.Drawing.Size(98, 19);
			this.rad4Yes.TabIndex = 80;
			this.rad4Yes.TabStop = true;
			this.rad4Yes.Text = "Ich habe Zeit:";
			this.rad4Yes.UseVisualStyleBackColor = true;
			// 
			// time5
			// 
			this.time5.ActiveLinkColor = System.Drawing.Color.DarkOrange;
			this.time5.AutoSize = true;
			this.time5.Enabled = false;
			this.time5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.time5.Image = ((System.Drawing.Image)(resources.GetObject("time5.Image")));
			this.time5.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.time5.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.time5.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(119)))), ((int)(((byte)(115)))));
			this.time5.Location = new System.Drawing.Point(111, 8);
			this.time5.Name = "time5";
			this.time5.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
			this.time5.Size = new System.Drawing.Size(130, 15);
			this.time5.TabIndex = 83;
			this.time5.TabStop = true;
			this.time5.Text = "Von 9:00 bis 17:15";
			this.time5.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(119)))), ((int)(((byte)(115)))));
			// 
			// rad5Yes
			// 
			this.rad5Yes.AutoSize = true;
			this.rad5Yes.ForeColor = System.Drawing.Color.Black;
			this.rad5Yes.Location = new System.Drawing.Point(12, 6);
			this.rad5Yes.Name = "rad5Yes";
			this.rad5Yes.Size = new System.Drawing.Size(98, 19);
			this.rad5Yes.TabIndex = 82;
			this.rad5Yes.TabStop = true;
			this.rad5Yes.Text = "Ich habe Zeit:";
			this.rad5Yes.UseVisualStyleBackColor = true;
			// 
			// time6
			// 
			this.time6.ActiveLinkColor = System.Drawing.Color.DarkOrange;
			this.time6.AutoSize = true;
			this.time6.Enabled = false;
			this.time6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.time6.Image = ((System.Drawing.Image)(resources.GetObject("time6.Image")));
			this.time6.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.time6.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.time6.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(119)))), ((int)(((byte)(115)))));
			this.time6.Location = new System.Drawing.Point(111, 9);
			this.time6.Name = "time6";
			this.time6.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
			this.time6.Size = new System.Drawing.Size(130, 15);
			this.time6.TabIndex = 85;
			this.time6.TabStop = true;
			this.time6.Text = "Von 9:00 bis 17:15";
			this.time6.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(119)))), ((int)(((byte)(115)))));
			// 
			// rad6Yes
			// 
			this.rad6Yes.AutoSize = true;
			this.rad6Yes.ForeColor = System.Drawing.Color.Black;
			this.rad6Yes.Location = new System.Drawing.Point(12, 7);
			this.rad6Yes.Name = "rad6Yes";
			this.rad6Yes.Size = new System.Drawing.Size(98, 19);
			this.rad6Yes.TabIndex = 84;
			this.rad6Yes.TabStop = true;
			this.rad6Yes.Text = "Ich habe Zeit:";
			this.rad6Yes.UseVisualStyleBackColor = true;
			// 
			// LinkLabel7
			// 
			this.LinkLabel7.ActiveLinkColor = System.Drawing.Color.DarkOrange;
			this.LinkLabel7.AutoSize = true;
			this.LinkLabel7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(235)))), ((int)(((byte)(222)))));
			this.LinkLabel7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LinkLabel7.Image = ((System.Drawing.Image)(resources.GetObject("LinkLabel7.Image")));
			this.LinkLabel7.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.LinkLabel7.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.LinkLabel7.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(119)))), ((int)(((byte)(115)))));
			this.LinkLabel7.Location = new System.Drawing.Point(550, 526);
			this.LinkLabel7.Name = "LinkLabel7";
			this.LinkLabel7.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
			this.LinkLabel7.Size = new System.Drawing.Size(191, 15);
			this.LinkLabel7.TabIndex = 86;
			this.LinkLabel7.TabStop = true;
			this.LinkLabel7.Text = "Meine Änderungen speichern";
			this.LinkLabel7.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(119)))), ((int)(((byte)(115)))));
			// 
			// Panel1
			// 
			this.Panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(235)))), ((int)(((byte)(222)))));
			this.Panel1.Controls.Add(this.rad0Yes);
			this.Panel1.Controls.Add(this.time0);
			this.Panel1.Controls.Add(this.rad0No);
			this.Panel1.Location = new System.Drawing.Point(211, 208);
			this.Panel1.Name = "Panel1";
			this.Panel1.Size = new System.Drawing.Size(503, 30);
			this.Panel1.TabIndex = 87;
			// 
			// Panel2
			// 
			this.Panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(235)))), ((int)(((byte)(222)))));
			this.Panel2.Controls.Add(this.rad1Yes);
			this.Panel2.Controls.Add(this.rad1No);
			this.Panel2.Controls.Add(this.time1);
			this.Panel2.Location = new System.Drawing.Point(211, 244);
			this.Panel2.Name = "Panel2";
			this.Panel2.Size = new System.Drawing.Size(503, 30);
			this.Panel2.TabIndex = 88;
			// 
			// Panel3
			// 
			this.Panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(235)))), ((int)(((byte)(222)))));
			this.Panel3.Controls.Add(this.rad4Yes);
			this.Panel3.Controls.Add(this.rad4No);
			this.Panel3.Controls.Add(this.time4);
			this.Panel3.Location = new System.Drawing.Point(211, 352);
			this.Panel3.Name = "Panel3";
			this.Panel3.Size = new System.Drawing.Size(503, 30);
			this.Panel3.TabIndex = 88;
			// 
			// Panel4
			// 
			this.Panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(235)))), ((int)(((byte)(222)))));
			this.Panel4.Controls.Add(this.rad2Yes);
			this.Panel4.Controls.Add(this.rad2No);
			this.Panel4.Controls.Add(this.time2);
			this.Panel4.Location = new System.Drawing.Point(211, 280);
			this.Panel4.Name = "Panel4";
			this.Panel4.Size = new System.Drawing.Size(503, 30);
			this.Panel4.TabIndex = 89;
			// 
			// Panel5
			// 
			this.Panel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(235)))), ((int)(((byte)(222)))));
			this.Panel5.Controls.Add(this.rad3Yes);
			this.Panel5.Controls.Add(this.rad3No);
			this.Panel5.Controls.Add(this.time3);
			this.Panel5.Location = new System.Drawing.Point(211, 316);
			this.Panel5.Name = "Panel5";
			this.Panel5.Size = new System.Drawing.Size(503, 30);
			this.Panel5.TabIndex = 89;
			// 
			// Panel6
			// 
			this.Panel6.BackColor = System.Drawing.Color.Gainsboro;
			this.Panel6.Controls.Add(this.rad5Yes);
			this.Panel6.Controls.Add(this.rad5No);
			this.Panel6.Controls.Add(this.time5);
			this.Panel6.Location = new System.Drawing.Point(211, 388);
			this.Panel6.Name = "Panel6";
			this.Panel6.Size = new System.Drawing.Size(503, 30);
			this.Panel6.TabIndex = 89;
			// 
			// Panel7
			// 
			this.Panel7.BackColor = System.Drawing.Color.Gainsboro;
			this.Panel7.Controls.Add(this.rad6Yes);
			this.Panel7.Controls.Add(this.rad6No);
			this.Panel7.Controls.Add(this.time6);
			this.Panel7.Location = new System.Drawing.Point(211, 424);
			this.Panel7.Name = "Panel7";
			this.Panel7.Size = new System.Drawing.Size(503, 30);
			this.Panel7.TabIndex = 89;
			// 
			// chkRealTime
			// 
			this.chkRealTime.AutoSize = true;
			this.chkRealTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkRealTime.ForeColor = System.Drawing.Color.Black;
			this.chkRealTime.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.chkRealTime.Location = new System.Drawing.Point(91, 522);
			this.chkRealTime.Name = "chkRealTime";
			this.chkRealTime.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
			this.chkRealTime.Size = new System.Drawing.Size(377, 25);
			this.chkRealTime.TabIndex = 90;
			this.chkRealTime.Text = "Ich fahre alle meine Dienste in Echtzeit.";
			this.chkRealTime.UseVisualStyleBackColor = true;
			// 
			// chkShiftCars
			// 
			this.chkShiftCars.AutoSize = true;
			this.chkShiftCars.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkShiftCars.ForeColor = System.Drawing.Color.Black;
			this.chkShiftCars.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.chkShiftCars.Location = new System.Drawing.Point(91, 496);
			this.chkShiftCars.Name = "chkShiftCars";
			this.chkShiftCars.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
			this.chkShiftCars.Size = new System.Drawing.Size(312, 25);
			this.chkShiftCars.TabIndex = 91;
			this.chkShiftCars.Text = "Ich kann Fahrzeuge mit manueller Schaltung führen.";
			this.chkShiftCars.UseVisualStyleBackColor = true;
			// 
			// mapsSelect
			// 
			this.mapsSelect.ActiveLinkColor = System.Drawing.Color.DarkOrange;
			this.mapsSelect.AutoSize = true;
			this.mapsSelect.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.mapsSelect.Image = ((System.Drawing.Image)(resources.GetObject("mapsSelect.Image")));
			this.mapsSelect.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.mapsSelect.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.mapsSelect.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(119)))), ((int)(((byte)(115)))));
			this.mapsSelect.Location = new System.Drawing.Point(453, 167);
			this.mapsSelect.Name = "mapsSelect";
			this.mapsSelect.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
			this.mapsSelect.Size = new System.Drawing.Size(258, 15);
			this.mapsSelect.TabIndex = 68;
			this.mapsSelect.TabStop = true;
			this.mapsSelect.Text = "Dienst auf bestimmte Karten beschränken";
			this.mapsSelect.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(119)))), ((int)(((byte)(115)))));
			// 
			// Availability
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(235)))), ((int)(((byte)(222)))));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = new System.Drawing.Size(804, 598);
			this.Controls.Add(this.mapsSelect);
			this.Controls.Add(this.chkShiftCars);
			this.Controls.Add(this.chkRealTime);
			this.Controls.Add(this.LinkLabel7);
			this.Controls.Add(this.Panel1);
			this.Controls.Add(this.Panel2);
			this.Controls.Add(this.Panel4);
			this.Controls.Add(this.Panel5);
			this.Controls.Add(this.Panel3);
			this.Controls.Add(this.Panel6);
			this.Controls.Add(this.Panel7);
			this.DoubleBuffered = true;
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Availability";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Meine Dienstzeiten";
			this.Panel1.ResumeLayout(false);
			this.Panel1.PerformLayout();
			this.Panel2.ResumeLayout(false);
			this.Panel2.PerformLayout();
			this.Panel3.ResumeLayout(false);
			this.Panel3.PerformLayout();
			this.Panel4.ResumeLayout(false);
			this.Panel4.PerformLayout();
			this.Panel5.ResumeLayout(false);
			this.Panel5.PerformLayout();
			this.Panel6.ResumeLayout(false);
			this.Panel6.PerformLayout();
			this.Panel7.ResumeLayout(false);
			this.Panel7.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
