using SelsaRo.My;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Xml;

namespace SelsaRo
{
	/// <summary>
	/// Dialog for picking a driver for one planned shift. The caller sets ShiftIndex and PresetID
	/// before showing it and, after DialogResult.OK, reads RESULT_ID and RESULT_REALTIME.
	/// </summary>
	[DesignerGenerated]
	public class ShiftSelectionDriver : Form
	{
		private IContainer components;


		[AccessedThroughProperty("panMainMenu")]
		private Panel _panMainMenu;

		[AccessedThroughProperty("lblHead")]
		private Label _lblHead;

		[AccessedThroughProperty("ListView1")]
		private ListView _ListView1;

		[AccessedThroughProperty("ColumnHeader1")]
		private ColumnHeader _ColumnHeader1;

		[AccessedThroughProperty("ColumnHeader2")]
		private ColumnHeader _ColumnHeader2;

		[AccessedThroughProperty("ColumnHeader3")]
		private ColumnHeader _ColumnHeader3;

		[AccessedThroughProperty("linkSet")]
		private LinkLabel _linkSet;

		[AccessedThroughProperty("ColumnHeader5")]
		private ColumnHeader _ColumnHeader5;

		[AccessedThroughProperty("linkDetails")]
		private LinkLabel _linkDetails;

		[AccessedThroughProperty("ColumnHeader4")]
		private ColumnHeader _ColumnHeader4;

		[AccessedThroughProperty("Label2")]
		private Label _Label2;

		[AccessedThroughProperty("ColumnHeader6")]
		private ColumnHeader _ColumnHeader6;

		[AccessedThroughProperty("Label13")]
		private Label _Label13;

		[AccessedThroughProperty("Label12")]
		private Label _Label12;

		[AccessedThroughProperty("Label11")]
		private Label _Label11;

		[AccessedThroughProperty("Label10")]
		private Label _Label10;

		[AccessedThroughProperty("Label9")]
		private Label _Label9;

		[AccessedThroughProperty("Label8")]
		private Label _Label8;

		[AccessedThroughProperty("Label7")]
		private Label _Label7;

		[AccessedThroughProperty("Label6")]
		private Label _Label6;

		[AccessedThroughProperty("Label4")]
		private Label _Label4;

		[AccessedThroughProperty("Label3")]
		private Label _Label3;

		[AccessedThroughProperty("ColumnHeader8")]
		private ColumnHeader _ColumnHeader8;

		[AccessedThroughProperty("chkAVOnly")]
		private CheckBox _chkAVOnly;

		[AccessedThroughProperty("chkDevAccounts")]
		private CheckBox _chkDevAccounts;

		[AccessedThroughProperty("lblNone")]
		private Label _lblNone;

		[AccessedThroughProperty("numPercentageLimit")]
		private NumericUpDown _numPercentageLimit;

		[AccessedThroughProperty("linkUpdate")]
		private LinkLabel _linkUpdate;

		[AccessedThroughProperty("chkPercentageLimit")]
		private CheckBox _chkPercentageLimit;

		[AccessedThroughProperty("ColumnHeader9")]
		private ColumnHeader _ColumnHeader9;

		[AccessedThroughProperty("ToolTip1")]
		private ToolTip _ToolTip1;

		[AccessedThroughProperty("linkMaps")]
		private LinkLabel _linkMaps;

		/// <summary>
		/// Set only by linkSet_LinkClicked, just before the dialog closes with OK.
		/// </summary>
		public string RESULT_ID;

		public bool RESULT_REALTIME;

		private List<TypeDriver> DriverList;

		/// <summary>
		/// Index into the current plan's ShiftList of the shift being filled. Its TimeFrom, TimeTo
		/// and MapID decide which drivers are struck out.
		/// </summary>
		public int ShiftIndex;

		/// <summary>
		/// The list row whose ID matches this is selected when the list is built.
		/// </summary>
		public string PresetID;

		private string listmode;

		internal virtual Panel panMainMenu
		{
			get
			{
				return this._panMainMenu;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._panMainMenu = value;
			}
		}

		internal virtual Label lblHead
		{
			get
			{
				return this._lblHead;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._lblHead = value;
			}
		}

		internal virtual ListView ListView1
		{
			get
			{
				return this._ListView1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// Replacing the control moves both handlers from the old instance to the new one.
				// Removal works on a fresh delegate because delegates with the same target and
				// method compare equal.
				EventHandler selectionHandler = new EventHandler(this.ListView1_SelectedIndexChanged);
				EventHandler doubleClickHandler = new EventHandler(this.ListView1_DoubleClick);
				if (this._ListView1 != null)
				{
					this._ListView1.SelectedIndexChanged -= selectionHandler;
					this._ListView1.DoubleClick -= doubleClickHandler;
				}
				this._ListView1 = value;
				if (this._ListView1 != null)
				{
					this._ListView1.SelectedIndexChanged += selectionHandler;
					this._ListView1.DoubleClick += doubleClickHandler;
				}
			}
		}

		internal virtual ColumnHeader ColumnHeader1
		{
			get
			{
				return this._ColumnHeader1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._ColumnHeader1 = value;
			}
		}

		internal virtual ColumnHeader ColumnHeader2
		{
			get
			{
				return this._ColumnHeader2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._ColumnHeader2 = value;
			}
		}

		internal virtual ColumnHeader ColumnHeader3
		{
			get
			{
				return this._ColumnHeader3;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._ColumnHeader3 = value;
			}
		}

		internal virtual LinkLabel linkSet
		{
			get
			{
				return this._linkSet;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				LinkLabelLinkClickedEventHandler handler = new LinkLabelLinkClickedEventHandler(this.linkSet_LinkClicked);
				if (this._linkSet != null)
				{
					this._linkSet.LinkClicked -= handler;
				}
				this._linkSet = value;
				if (this._linkSet != null)
				{
					this._linkSet.LinkClicked += handler;
				}
			}
		}

		internal virtual ColumnHeader ColumnHeader5
		{
			get
			{
				return this._ColumnHeader5;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._ColumnHeader5 = value;
			}
		}

		internal virtual LinkLabel linkDetails
		{
			get
			{
				return this._linkDetails;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				LinkLabelLinkClickedEventHandler handler = new LinkLabelLinkClickedEventHandler(this.linkDetails_LinkClicked);
				if (this._linkDetails != null)
				{
					this._linkDetails.LinkClicked -= handler;
				}
				this._linkDetails = value;
				if (this._linkDetails != null)
				{
					this._linkDetails.LinkClicked += handler;
				}
			}
		}

		internal virtual ColumnHeader ColumnHeader4
		{
			get
			{
				return this._ColumnHeader4;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._ColumnHeader4 = value;
			}
		}

		internal virtual Label Label2
		{
			get
			{
				return this._Label2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._Label2 = value;
			}
		}

		internal virtual ColumnHeader ColumnHeader6
		{
			get
			{
				return this._ColumnHeader6;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._ColumnHeader6 = value;
			}
		}

		internal virtual Label Label13
		{
			get
			{
				return this._Label13;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._Label13 = value;
			}
		}

		internal virtual Label Label12
		{
			get
			{
				return this._Label12;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._Label12 = value;
			}
		}

		internal virtual Label Label11
		{
			get
			{
				return this._Label11;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._Label11 = value;
			}
		}

		internal virtual Label Label10
		{
			get
			{
				return this._Label10;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._Label10 = value;
			}
		}

		internal virtual Label Label9
		{
			get
			{
				return this._Label9;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._Label9 = value;
			}
		}

		internal virtual Label Label8
		{
			get
			{
				return this._Label8;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._Label8 = value;
			}
		}

		internal virtual Label Label7
		{
			get
			{
				return this._Label7;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._Label7 = value;
			}
		}

		internal virtual Label Label6
		{
			get
			{
				return this._Label6;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._Label6 = value;
			}
		}

		internal virtual Label Label4
		{
			get
			{
				return this._Label4;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._Label4 = value;
			}
		}

		internal virtual Label Label3
		{
			get
			{
				return this._Label3;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._Label3 = value;
			}
		}

		internal virtual ColumnHeader ColumnHeader8
		{
			get
			{
				return this._ColumnHeader8;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._ColumnHeader8 = value;
			}
		}

		internal virtual CheckBox chkAVOnly
		{
			get
			{
				return this._chkAVOnly;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = new EventHandler(this.chkAVOnly_CheckedChanged);
				if (this._chkAVOnly != null)
				{
					this._chkAVOnly.CheckedChanged -= handler;
				}
				this._chkAVOnly = value;
				if (this._chkAVOnly != null)
				{
					this._chkAVOnly.CheckedChanged += handler;
				}
			}
		}

		internal virtual CheckBox chkDevAccounts
		{
			get
			{
				return this._chkDevAccounts;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = new EventHandler(this.chkDevAccounts_CheckedChanged);
				if (this._chkDevAccounts != null)
				{
					this._chkDevAccounts.CheckedChanged -= handler;
				}
				this._chkDevAccounts = value;
				if (this._chkDevAccounts != null)
				{
					this._chkDevAccounts.CheckedChanged += handler;
				}
			}
		}

		internal virtual Label lblNone
		{
			get
			{
				return this._lblNone;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._lblNone = value;
			}
		}

		internal virtual NumericUpDown numPercentageLimit
		{
			get
			{
				return this._numPercentageLimit;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._numPercentageLimit = value;
			}
		}

		internal virtual LinkLabel linkUpdate
		{
			get
			{
				return this._linkUpdate;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				LinkLabelLinkClickedEventHandler handler = new LinkLabelLinkClickedEventHandler(this.linkUpdate_LinkClicked);
				if (this._linkUpdate != null)
				{
					this._linkUpdate.LinkClicked -= handler;
				}
				this._linkUpdate = value;
				if (this._linkUpdate != null)
				{
					this._linkUpdate.LinkClicked += handler;
				}
			}
		}

		internal virtual CheckBox chkPercentageLimit
		{
			get
			{
				return this._chkPercentageLimit;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = new EventHandler(this.chkPercentageLimit_CheckedChanged);
				if (this._chkPercentageLimit != null)
				{
					this._chkPercentageLimit.CheckedChanged -= handler;
				}
				this._chkPercentageLimit = value;
				if (this._chkPercentageLimit != null)
				{
					this._chkPercentageLimit.CheckedChanged += handler;
				}
			}
		}

		internal virtual ColumnHeader ColumnHeader9
		{
			get
			{
				return this._ColumnHeader9;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._ColumnHeader9 = value;
			}
		}

		internal virtual ToolTip ToolTip1
		{
			get
			{
				return this._ToolTip1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._ToolTip1 = value;
			}
		}

		internal virtual LinkLabel linkMaps
		{
			get
			{
				return this._linkMaps;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				LinkLabelLinkClickedEventHandler handler = new LinkLabelLinkClickedEventHandler(this.linkMaps_LinkClicked);
				if (this._linkMaps != null)
				{
					this._linkMaps.LinkClicked -= handler;
				}
				this._linkMaps = value;
				if (this._linkMaps != null)
				{
					this._linkMaps.LinkClicked += handler;
				}
			}
		}

		public ShiftSelectionDriver()
		{
			// KeyPreview is set in InitializeComponent, so Escape reaches this handler even when a
			// child control has focus.
			base.KeyDown += new KeyEventHandler(this.CloseByEscape);
			base.Load += new EventHandler(this.ShiftSelectionDriver_Load);
			this.DriverList = new List<TypeDriver>();
			this.InitializeComponent();
		}

		[DebuggerNonUserCode]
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

		[DebuggerStepThrough]
		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(ShiftSelectionDriver));
			this.panMainMenu = new Panel();
			this.linkMaps = new LinkLabel();
			this.numPercentageLimit = new NumericUpDown();
			this.linkUpdate = new LinkLabel();
			this.chkPercentageLimit = new CheckBox();
			this.lblNone = new Label();
			this.chkAVOnly = new CheckBox();
			this.chkDevAccounts = new CheckBox();
			this.Label13 = new Label();
			this.Label12 = new Label();
			this.Label11 = new Label();
			this.Label10 = new Label();
			this.Label9 = new Label();
			this.Label8 = new Label();
			this.Label7 = new Label();
			this.Label6 = new Label();
			this.Label4 = new Label();
			this.Label3 = new Label();
			this.Label2 = new Label();
			this.linkDetails = new LinkLabel();
			this.linkSet = new LinkLabel();
			this.ListView1 = new ListView();
			this.ColumnHeader1 = new ColumnHeader();
			this.ColumnHeader2 = new ColumnHeader();
			this.ColumnHeader8 = new ColumnHeader();
			this.ColumnHeader9 = new ColumnHeader();
			this.ColumnHeader5 = new ColumnHeader();
			this.ColumnHeader3 = new ColumnHeader();
			this.ColumnHeader6 = new ColumnHeader();
			this.ColumnHeader4 = new ColumnHeader();
			this.lblHead = new Label();
			this.ToolTip1 = new ToolTip(this.components);
			this.panMainMenu.SuspendLayout();
			((ISupportInitialize)this.numPercentageLimit).BeginInit();
			base.SuspendLayout();
			this.panMainMenu.BackColor = Color.Transparent;
			this.panMainMenu.BackgroundImage = (Image)resources.GetObject("panMainMenu.BackgroundImage");
			this.panMainMenu.BackgroundImageLayout = ImageLayout.Stretch;
			this.panMainMenu.Controls.Add(this.linkMaps);
			this.panMainMenu.Controls.Add(this.numPercentageLimit);
			this.panMainMenu.Controls.Add(this.linkUpdate);
			this.panMainMenu.Controls.Add(this.chkPercentageLimit);
			this.panMainMenu.Controls.Add(this.lblNone);
			this.panMainMenu.Controls.Add(this.chkAVOnly);
			this.panMainMenu.Controls.Add(this.chkDevAccounts);
			this.panMainMenu.Controls.Add(this.Label13);
			this.panMainMenu.Controls.Add(this.Label12);
			this.panMainMenu.Controls.Add(this.Label11);
			this.panMainMenu.Controls.Add(this.Label10);
			this.panMainMenu.Controls.Add(this.Label9);
			this.panMainMenu.Controls.Add(this.Label8);
			this.panMainMenu.Controls.Add(this.Label7);
			this.panMainMenu.Controls.Add(this.Label6);
			this.panMainMenu.Controls.Add(this.Label4);
			this.panMainMenu.Controls.Add(this.Label3);
			this.panMainMenu.Controls.Add(this.Label2);
			this.panMainMenu.Controls.Add(this.linkDetails);
			this.panMainMenu.Controls.Add(this.linkSet);
			this.panMainMenu.Controls.Add(this.ListView1);
			this.panMainMenu.Controls.Add(this.lblHead);
			this.panMainMenu.Dock = DockStyle.Fill;
			this.panMainMenu.Location = new Point(0, 0);
			this.panMainMenu.Name = "panMainMenu";
			this.panMainMenu.Size = new Size(754, 642);
			this.panMainMenu.TabIndex = 12;
			this.linkMaps.ActiveLinkColor = Color.DarkOrange;
			this.linkMaps.AutoSize = true;
			this.linkMaps.Enabled = false;
			this.linkMaps.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.linkMaps.Image = (Image)resources.GetObject("linkMaps.Image");
			this.linkMaps.ImageAlign = ContentAlignment.MiddleLeft;
			this.linkMaps.LinkBehavior = LinkBehavior.HoverUnderline;
			this.linkMaps.LinkColor = Color.FromArgb(0, 119, 115);
			this.linkMaps.Location = new Point(182, 601);
			this.linkMaps.Name = "linkMaps";
			this.linkMaps.Padding = new Padding(22, 0, 0, 0);
			this.linkMaps.Size = new Size(200, 15);
			this.linkMaps.TabIndex = 57;
			this.linkMaps.TabStop = true;
			this.linkMaps.Text = "Vom Fahrer ausgewählte Maps";
			this.linkMaps.VisitedLinkColor = Color.FromArgb(0, 119, 115);
			this.numPercentageLimit.Location = new Point(474, 40);
			this.numPercentageLimit.Maximum = new decimal(new int[]
			{
				500,
				0,
				0,
				0
			});
			this.numPercentageLimit.Minimum = new decimal(new int[]
			{
				1,
				0,
				0,
				0
			});
			this.numPercentageLimit.Name = "numPercentageLimit";
			this.numPercentageLimit.Size = new Size(43, 21);
			this.numPercentageLimit.TabIndex = 56;
			this.numPercentageLimit.Value = new decimal(new int[]
			{
				20,
				0,
				0,
				0
			});
			this.linkUpdate.ActiveLinkColor = Color.DarkOrange;
			this.linkUpdate.AutoSize = true;
			this.linkUpdate.BackColor = Color.Transparent;
			this.linkUpdate.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.linkUpdate.Image = (Image)resources.GetObject("linkUpdate.Image");
			this.linkUpdate.ImageAlign = ContentAlignment.MiddleLeft;
			this.linkUpdate.LinkBehavior = LinkBehavior.HoverUnderline;
			this.linkUpdate.LinkColor = Color.FromArgb(0, 119, 115);
			this.linkUpdate.Location = new Point(621, 42);
			this.linkUpdate.Name = "linkUpdate";
			this.linkUpdate.Padding = new Padding(22, 0, 0, 0);
			this.linkUpdate.Size = new Size(87, 15);
			this.linkUpdate.TabIndex = 55;
			this.linkUpdate.TabStop = true;
			this.linkUpdate.Text = "Anwenden";
			this.linkUpdate.VisitedLinkColor = Color.FromArgb(0, 119, 115);
			this.chkPercentageLimit.AutoSize = true;
			this.chkPercentageLimit.BackColor = Color.Transparent;
			this.chkPercentageLimit.Checked = true;
			this.chkPercentageLimit.CheckState = CheckState.Checked;
			this.chkPercentageLimit.ForeColor = Color.FromArgb(116, 198, 234);
			this.chkPercentageLimit.Location = new Point(246, 41);
			this.chkPercentageLimit.Name = "chkPercentageLimit";
			this.chkPercentageLimit.Size = new Size(369, 19);
			this.chkPercentageLimit.TabIndex = 54;
			this.chkPercentageLimit.Text = "Absolvierungsrate begrenzen auf die                    letzten Dienste.";
			this.chkPercentageLimit.UseVisualStyleBackColor = false;
			this.lblNone.BackColor = Color.FromArgb(74, 135, 154);
			this.lblNone.ForeColor = Color.Black;
			this.lblNone.Location = new Point(284, 169);
			this.lblNone.Name = "lblNone";
			this.lblNone.Size = new Size(184, 24);
			this.lblNone.TabIndex = 43;
			this.lblNone.Text = "Keine Fahrer verfügbar.";
			this.lblNone.TextAlign = ContentAlignment.MiddleCenter;
			this.chkAVOnly.AutoSize = true;
			this.chkAVOnly.ForeColor = Color.FromArgb(116, 198, 234);
			this.chkAVOnly.Location = new Point(351, 70);
			this.chkAVOnly.Name = "chkAVOnly";
			this.chkAVOnly.Size = new Size(365, 19);
			this.chkAVOnly.TabIndex = 13;
			this.chkAVOnly.Text = "Nur für diesen Dienst verfügbare Fahrer anzeigen (empfohlen)";
			this.chkAVOnly.UseVisualStyleBackColor = true;
			this.chkDevAccounts.AutoSize = true;
			this.chkDevAccounts.BackColor = Color.Transparent;
			this.chkDevAccounts.ForeColor = BETRIEB.B_ColorLightText;
			this.chkDevAccounts.Location = new Point(45, 70);
			this.chkDevAccounts.Name = "chkDevAccounts";
			this.chkDevAccounts.Size = new Size(369, 19);
			this.chkDevAccounts.TabIndex = 35;
			this.chkDevAccounts.Text = "Show Dev/System Accounts";
			this.chkDevAccounts.UseVisualStyleBackColor = false;
			this.Label13.AutoSize = true;
			this.Label13.ForeColor = Color.FromArgb(116, 198, 234);
			this.Label13.Location = new Point(437, 504);
			this.Label13.Name = "Label13";
			this.Label13.Size = new Size(70, 15);
			this.Label13.TabIndex = 42;
			this.Label13.Text = "= Beurlaubt";
			this.Label12.AutoSize = true;
			this.Label12.ForeColor = Color.FromArgb(116, 198, 234);
			this.Label12.Location = new Point(437, 484);
			this.Label12.Name = "Label12";
			this.Label12.Size = new Size(186, 15);
			this.Label12.TabIndex = 41;
			this.Label12.Text = "= Nicht verfügbar (Zeit oder Map)";
			this.Label11.AutoSize = true;
			this.Label11.ForeColor = Color.FromArgb(116, 198, 234);
			this.Label11.Location = new Point(348, 484);
			this.Label11.Name = "Label11";
			this.Label11.Size = new Size(10, 15);
			this.Label11.TabIndex = 40;
			this.Label11.Text = "/";
			this.Label10.AutoSize = true;
			this.Label10.ForeColor = Color.FromArgb(116, 198, 234);
			this.Label10.Location = new Point(119, 504);
			this.Label10.Name = "Label10";
			this.Label10.Size = new Size(108, 15);
			this.Label10.TabIndex = 39;
			this.Label10.Text = "= Normaler Fahrer";
			this.Label9.AutoSize = true;
			this.Label9.ForeColor = Color.FromArgb(116, 198, 234);
			this.Label9.Location = new Point(119, 484);
			this.Label9.Name = "Label9";
			this.Label9.Size = new Size(100, 15);
			this.Label9.TabIndex = 38;
			this.Label9.Text = "= Echtzeit-Fahrer";
			this.Label8.AutoSize = true;
			this.Label8.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Strikeout, GraphicsUnit.Point, 0);
			this.Label8.ForeColor = Color.FromArgb(116, 198, 234);
			this.Label8.Location = new Point(359, 504);
			this.Label8.Name = "Label8";
			this.Label8.Size = new Size(77, 15);
			this.Label8.TabIndex = 36;
			this.Label8.Text = "Mustermann";
			this.Label7.AutoSize = true;
			this.Label7.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Strikeout, GraphicsUnit.Point, 0);
			this.Label7.ForeColor = Color.Blue;
			this.Label7.Location = new Point(359, 484);
			this.Label7.Name = "Label7";
			this.Label7.Size = new Size(77, 15);
			this.Label7.TabIndex = 35;
			this.Label7.Text = "Mustermann";
			this.Label6.AutoSize = true;
			this.Label6.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Strikeout, GraphicsUnit.Point, 0);
			this.Label6.ForeColor = Color.Black;
			this.Label6.Location = new Point(272, 484);
			this.Label6.Name = "Label6";
			this.Label6.Size = new Size(77, 15);
			this.Label6.TabIndex = 34;
			this.Label6.Text = "Mustermann";
			this.Label4.AutoSize = true;
			this.Label4.ForeColor = Color.Black;
			this.Label4.Location = new Point(41, 504);
			this.Label4.Name = "Label4";
			this.Label4.Size = new Size(77, 15);
			this.Label4.TabIndex = 32;
			this.Label4.Text = "Mustermann";
			this.Label3.AutoSize = true;
			this.Label3.ForeColor = Color.Blue;
			this.Label3.Location = new Point(41, 484);
			this.Label3.Name = "Label3";
			this.Label3.Size = new Size(77, 15);
			this.Label3.TabIndex = 31;
			this.Label3.Text = "Mustermann";
			this.Label2.AutoSize = true;
			this.Label2.ForeColor = Color.FromArgb(116, 198, 234);
			this.Label2.Location = new Point(41, 544);
			this.Label2.Name = "Label2";
			this.Label2.Size = new Size(542, 15);
			this.Label2.TabIndex = 30;
			this.Label2.Text = "% = Absolvierungsrate der Dienste     V = Verspätungen     S = Schäden am Fahrzeug     U = Unfälle";
			this.linkDetails.ActiveLinkColor = Color.DarkOrange;
			this.linkDetails.AutoSize = true;
			this.linkDetails.Enabled = false;
			this.linkDetails.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.linkDetails.Image = (Image)resources.GetObject("linkDetails.Image");
			this.linkDetails.ImageAlign = ContentAlignment.MiddleLeft;
			this.linkDetails.LinkBehavior = LinkBehavior.HoverUnderline;
			this.linkDetails.LinkColor = Color.FromArgb(0, 119, 115);
			this.linkDetails.Location = new Point(41, 601);
			this.linkDetails.Name = "linkDetails";
			this.linkDetails.Padding = new Padding(22, 0, 0, 0);
			this.linkDetails.Size = new Size(125, 15);
			this.linkDetails.TabIndex = 29;
			this.linkDetails.TabStop = true;
			this.linkDetails.Text = "Fahrerakte öffnen";
			this.linkDetails.VisitedLinkColor = Color.FromArgb(0, 119, 115);
			this.linkSet.ActiveLinkColor = Color.DarkOrange;
			this.linkSet.AutoSize = true;
			this.linkSet.Enabled = false;
			this.linkSet.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.linkSet.Image = (Image)resources.GetObject("linkSet.Image");
			this.linkSet.ImageAlign = ContentAlignment.MiddleLeft;
			this.linkSet.LinkBehavior = LinkBehavior.HoverUnderline;
			this.linkSet.LinkColor = Color.FromArgb(0, 119, 115);
			this.linkSet.Location = new Point(525, 601);
			this.linkSet.Name = "linkSet";
			this.linkSet.Padding = new Padding(22, 0, 0, 0);
			this.linkSet.Size = new Size(183, 15);
			this.linkSet.TabIndex = 26;
			this.linkSet.TabStop = true;
			this.linkSet.Text = "Markierten Fahrer einsetzen";
			this.linkSet.VisitedLinkColor = Color.FromArgb(0, 119, 115);
			this.ListView1.BackColor = Color.FromArgb(74, 135, 154);
			this.ListView1.BorderStyle = BorderStyle.None;
			this.ListView1.Columns.AddRange(new ColumnHeader[]
			{
				this.ColumnHeader1,
				this.ColumnHeader2,
				this.ColumnHeader8,
				this.ColumnHeader9,
				this.ColumnHeader5,
				this.ColumnHeader3,
				this.ColumnHeader6,
				this.ColumnHeader4
			});
			this.ListView1.ForeColor = Color.Black;
			this.ListView1.FullRowSelect = true;
			this.ListView1.HeaderStyle = ColumnHeaderStyle.Nonclickable;
			this.ListView1.HideSelection = false;
			this.ListView1.Location = new Point(44, 105);
			this.ListView1.MultiSelect = false;
			this.ListView1.Name = "ListView1";
			this.ListView1.ShowItemToolTips = true;
			this.ListView1.Size = new Size(664, 352);
			this.ListView1.TabIndex = 9;
			this.ListView1.UseCompatibleStateImageBehavior = false;
			this.ListView1.View = View.Details;
			this.ColumnHeader1.Text = "ID";
			this.ColumnHeader1.Width = 0;
			this.ColumnHeader2.Text = "Name";
			this.ColumnHeader2.Width = 190;
			this.ColumnHeader8.Text = "Dienstzeiten";
			this.ColumnHeader8.Width = 120;
			this.ColumnHeader9.Text = "%";
			this.ColumnHeader9.TextAlign = HorizontalAlignment.Center;
			this.ColumnHeader9.Width = 50;
			this.ColumnHeader5.Text = "V";
			this.ColumnHeader5.TextAlign = HorizontalAlignment.Center;
			this.ColumnHeader5.Width = 40;
			this.ColumnHeader3.Text = "S";
			this.ColumnHeader3.TextAlign = HorizontalAlignment.Center;
			this.ColumnHeader3.Width = 40;
			this.ColumnHeader6.Text = "U";
			this.ColumnHeader6.TextAlign = HorizontalAlignment.Center;
			this.ColumnHeader6.Width = 40;
			this.ColumnHeader4.Text = "Eingesetzt?";
			this.ColumnHeader4.TextAlign = HorizontalAlignment.Right;
			this.ColumnHeader4.Width = 150;
			this.lblHead.AutoSize = true;
			this.lblHead.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.lblHead.ForeColor = Color.Black;
			this.lblHead.Location = new Point(40, 39);
			this.lblHead.Name = "lblHead";
			this.lblHead.Size = new Size(136, 20);
			this.lblHead.TabIndex = 8;
			this.lblHead.Text = "Fahrer auswählen";
			this.ToolTip1.IsBalloon = true;
			this.ToolTip1.ToolTipIcon = ToolTipIcon.Info;
			this.ToolTip1.ToolTipTitle = "Fährt auf folgenden Maps:";
			base.AutoScaleMode = AutoScaleMode.None;
			this.BackColor = Color.White;
			base.ClientSize = new Size(754, 642);
			base.Controls.Add(this.panMainMenu);
			this.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			base.FormBorderStyle = FormBorderStyle.FixedSingle;
			base.Icon = (Icon)resources.GetObject("$this.Icon");
			base.KeyPreview = true;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "ShiftSelectionDriver";
			base.ShowInTaskbar = false;
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Fahrer auswählen";
			this.panMainMenu.ResumeLayout(false);
			this.panMainMenu.PerformLayout();
			((ISupportInitialize)this.numPercentageLimit).EndInit();
			base.ResumeLayout(false);
		}

		private void CloseByEscape(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				base.Close();
			}
		}

		private void ShiftSelectionDriver_Load(object sender, EventArgs e)
		{
			// Replaces the designer colors and images with the theme values. Dark mode then
			// overrides some of them again.
			base.Icon = My.Resources.Resources.icon;
			this.panMainMenu.BackgroundImage = BETRIEB.B_BackgroundImage;
			this.chkPercentageLimit.ForeColor = BETRIEB.B_ColorLightText;
			this.chkAVOnly.ForeColor = BETRIEB.B_ColorLightText;
			this.ListView1.BackColor = BETRIEB.B_Color1;
			this.lblNone.BackColor = BETRIEB.B_Color1;
			this.Label8.ForeColor = BETRIEB.B_ColorLightText;
			this.Label9.ForeColor = BETRIEB.B_ColorLightText;
			this.Label10.ForeColor = BETRIEB.B_ColorLightText;
			this.Label12.ForeColor = BETRIEB.B_ColorLightText;
			this.Label13.ForeColor = BETRIEB.B_ColorLightText;
			this.Label2.ForeColor = BETRIEB.B_ColorLightText;
			if (BETRIEB.Setting_DarkMode)
			{
				this.lblHead.ForeColor = BETRIEB.B_Color1;
				this.ListView1.ForeColor = BETRIEB.B_Color2;
				this.ListView1.BackColor = BETRIEB.B_Color1_Dark;
				this.lblNone.BackColor = BETRIEB.B_Color3;
				this.Label2.ForeColor = BETRIEB.B_Color3;
				this.Label4.ForeColor = BETRIEB.B_Color2;
				this.Label6.ForeColor = BETRIEB.B_Color2;
				this.Label8.ForeColor = BETRIEB.B_Color3;
				this.Label9.ForeColor = BETRIEB.B_Color3;
				this.Label10.ForeColor = BETRIEB.B_Color3;
				this.Label12.ForeColor = BETRIEB.B_Color3;
				this.Label13.ForeColor = BETRIEB.B_Color3;
				this.chkAVOnly.ForeColor = BETRIEB.B_Color3;
				this.chkPercentageLimit.ForeColor = BETRIEB.B_Color3;
			}
			// The stored value is the text "True" or "False" written by chkAVOnly_CheckedChanged,
			// and the default is "True". If this changes the check state, CheckedChanged fires
			// once on the still empty list before FetchData fills it.
			this.chkAVOnly.Checked = Convert.ToBoolean(Interaction.GetSetting(BETRIEB.B_RegistryKey, "EnteredValues", "ShowRelDrivers", "True"));
			this.FetchData();
		}

		private void FetchData()
		{
			// An empty mode asks the server for all accounts, including dev and system accounts.
			// "disposition" limits the list to the normal set.
			if (this.chkDevAccounts.Checked)
			{
				this.listmode = "";
			}
			else
			{
				this.listmode = "disposition";
			}
			this.ListView1.Items.Clear();
			this.DriverList.Clear();
			// Called with nulls so that the three action links are disabled while the list is
			// empty.
			this.ListView1_SelectedIndexChanged(null, null);
			// The lim parameter is sent only while the limit box is checked. The up-down range is
			// 1 to 500, with 20 as the default.
			if (this.chkPercentageLimit.Checked)
			{
				MyProject.Forms.ServerDialog.ContactServer(new ServerContactJob[]
				{
					new ServerContactJob("client_admin_drivers_get.php", "post", "mode=" + this.listmode + "&lim=" + Conversions.ToString(this.numPercentageLimit.Value), 0)
				}, true);
			}
			else
			{
				MyProject.Forms.ServerDialog.ContactServer(new ServerContactJob[]
				{
					new ServerContactJob("client_admin_drivers_get.php", "post", "mode=" + this.listmode, 0)
				}, true);
			}
			// A reply counts only if it is not "DENIED" and begins with "<?xml " including the
			// trailing space. Any other reply ends the dialog without a result.
			if (Operators.CompareString(MyProject.Forms.ServerDialog.ReturningValues[0], "DENIED", false) == 0 | !MyProject.Forms.ServerDialog.ReturningValues[0].StartsWith("<?xml "))
			{
				Interaction.MsgBox("Abruf der Daten gescheitert.", MsgBoxStyle.OkOnly, null);
				base.Close();
				return;
			}
			XmlDocument xmlDocument = new XmlDocument();
			// No resolver means external DTDs and entities named in the reply are not fetched
			// while loading.
			xmlDocument.XmlResolver = null;
			xmlDocument.LoadXml(MyProject.Forms.ServerDialog.ReturningValues[0]);
			XmlElement documentElement = xmlDocument.DocumentElement;
			foreach (XmlElement xmlElement in documentElement.ChildNodes)
			{
				// Every child element of the root becomes one driver. The plan date is passed
				// along with it.
				this.DriverList.Add(GetDriver.CreateVBDriverFromXMLNode(xmlElement, MyProject.Forms.ShiftPlanEdit.CurrentPlan.PlannedDate));
			}
			this.UpdateList();
		}

		/// <summary>
		/// Rebuilds the rows from DriverList without contacting the server. It is used for filter
		/// changes that need no new data.
		/// </summary>
		private void UpdateList()
		{
			this.ListView1.Items.Clear();
			this.lblNone.Visible = false;
			foreach (TypeDriver driver in this.DriverList)
			{
				int plannedShifts = 0;
				foreach (TypeShiftPlanned plannedShift in MyProject.Forms.ShiftPlanEdit.CurrentPlan.ShiftList)
				{
					if (Operators.CompareString(plannedShift.DriverID, driver.ID, false) == 0)
					{
						plannedShifts++;
					}
				}
				string shiftMarks = "";
				// One bar for each shift in the current plan already assigned to this driver. For
				// example, 3 shifts give "|||" and none gives "".
				for (int i = 0; i <= plannedShifts - 1; i++)
				{
					shiftMarks += "|";
				}
				string availableTime = "(keine)";
				// DayOfWeek counts Sunday as 0, so subtracting 1 and wrapping -1 to 6 gives
				// Monday=0 to Sunday=6, the order Availability is indexed in.
				int dayIndex = (int)(MyProject.Forms.ShiftPlanEdit.CurrentPlan.PlannedDate.DayOfWeek - 1);
				if (dayIndex < 0)
				{
					dayIndex = 6;
				}
				if (driver.Availability[dayIndex].IsSet)
				{
					TypeAvailableTimecouple dayAvailability = driver.Availability[dayIndex];
					availableTime = this.AddLeadingZero(dayAvailability.FromHour) + ":" + this.AddLeadingZero(dayAvailability.FromMinute) + " - " + this.AddLeadingZero(dayAvailability.ToHour) + ":" + this.AddLeadingZero(dayAvailability.ToMinute);
				}
				string name = driver.Name;
				if (driver.GearShift)
				{
					name = "[S] " + name;
				}
				ListViewItem listViewItem = new ListViewItem(new string[]
				{
					driver.ID,
					name,
					availableTime,
					driver.ShiftsPercentStr,
					Conversions.ToString(driver.DelayAmount),
					Conversions.ToString(driver.DamageAmount),
					Conversions.ToString(driver.AccidentAmount),
					shiftMarks
				});
				// Without this, the per-cell colors and fonts set below would be ignored and the
				// item's own style used instead.
				listViewItem.UseItemStyleForSubItems = false;
				if (!driver.Available)
				{
					listViewItem.SubItems[1].ForeColor = BETRIEB.B_ColorLightText;
					listViewItem.SubItems[1].Font = new Font(listViewItem.Font, FontStyle.Strikeout);
				}
				// Comes after the gray for unavailable drivers, so system users keep this color
				// either way. The blue for real-time drivers set later wins over both.
				if (driver.IsSystemUser)
				{
					listViewItem.SubItems[1].ForeColor = BETRIEB.B_ColorBar2;
				}
				bool inAvailableTime = true;
				bool mapExcluded = false;
				if (driver.Available)
				{
					TypeAvailableTimecouple dayAvailability = driver.Availability[dayIndex];
					// TimeFrom and TimeTo must be "H:MM" or "HH:MM". A value without a colon makes
					// the [1] index throw.
					int fromHour = Convert.ToInt32(MyProject.Forms.ShiftPlanEdit.CurrentPlan.ShiftList[this.ShiftIndex].TimeFrom.Split(new char[]
					{
						':'
					})[0]);
					int fromMinute = Convert.ToInt32(MyProject.Forms.ShiftPlanEdit.CurrentPlan.ShiftList[this.ShiftIndex].TimeFrom.Split(new char[]
					{
						':'
					})[1]);
					int toHour = Convert.ToInt32(MyProject.Forms.ShiftPlanEdit.CurrentPlan.ShiftList[this.ShiftIndex].TimeTo.Split(new char[]
					{
						':'
					})[0]);
					int toMinute = Convert.ToInt32(MyProject.Forms.ShiftPlanEdit.CurrentPlan.ShiftList[this.ShiftIndex].TimeTo.Split(new char[]
					{
						':'
					})[1]);
					// Times are compared as hour*100+minute, so 08:30 becomes 830. The name is
					// struck out if the driver starts after the shift starts, ends before it ends,
					// or has no time set for that day. For example, a driver available 09:00-17:00
					// fails a shift from 08:30, because 900 > 830.
					if ((dayAvailability.FromHour * 100 + dayAvailability.FromMinute > fromHour * 100 + fromMinute | dayAvailability.ToHour * 100 + dayAvailability.ToMinute < toHour * 100 + toMinute) | !dayAvailability.IsSet)
					{
						// The strikeout font is the marker ListView1_SelectedIndexChanged reads to
						// decide whether the driver may be assigned.
						listViewItem.SubItems[1].Font = new Font(listViewItem.Font, FontStyle.Strikeout);
						inAvailableTime = false;
					}
					foreach (int excludedMapId in driver.ExcludedMaps)
					{
						if (excludedMapId == Conversions.ToDouble(MyProject.Forms.ShiftPlanEdit.CurrentPlan.ShiftList[this.ShiftIndex].MapID))
						{
							mapExcluded = true;
						}
					}
					if (mapExcluded)
					{
						listViewItem.SubItems[1].Font = new Font(listViewItem.Font, FontStyle.Strikeout);
					}
					if (driver.RealTime)
					{
						listViewItem.SubItems[1].ForeColor = Color.Blue;
					}
				}
				// Color bands for the percentage: below 20 is maroon, 20 up to but not including
				// 50 is yellow, and 50 or more is green. An empty string leaves the cell
				// uncolored.
				if (Operators.CompareString(driver.ShiftsPercentStr, "", false) != 0)
				{
					double percentage = Convert.ToDouble(driver.ShiftsPercentStr);
					if (percentage < 50.0 && percentage >= 20.0)
					{
						listViewItem.SubItems[3].BackColor = Color.Yellow;
						listViewItem.SubItems[3].ForeColor = Color.Black;
					}
					else if (percentage < 20.0)
					{
						listViewItem.SubItems[3].BackColor = Color.Maroon;
						listViewItem.SubItems[3].ForeColor = Color.White;
					}
					else
					{
						listViewItem.SubItems[3].BackColor = Color.Chartreuse;
						listViewItem.SubItems[3].ForeColor = Color.Black;
					}
				}
				// With the check box set, only drivers who are available, inside the shift time
				// and not excluded from the map are listed. Without it every driver is listed,
				// with struck-out names.
				if ((this.chkAVOnly.Checked & driver.Available & inAvailableTime & !mapExcluded) | !this.chkAVOnly.Checked)
				{
					// Selected before Add, so the preset row arrives already selected. Rows hidden
					// by the filter cannot be preselected.
					if (Operators.CompareString(driver.ID, this.PresetID, false) == 0)
					{
						listViewItem.Selected = true;
					}
					this.ListView1.Items.Add(listViewItem);
				}
			}
			// Focus keeps the selection highlighted, and EnsureVisible scrolls the preset row into
			// view.
			this.ListView1.Select();
			this.ListView1.Focus();
			if (this.ListView1.SelectedItems.Count > 0)
			{
				this.ListView1.SelectedItems[0].EnsureVisible();
			}
			if (this.ListView1.Items.Count < 1)
			{
				this.lblNone.Visible = true;
			}
		}

		/// <summary>
		/// Pads single-digit values to two digits for time display. For example, 7 gives "07" and
		/// 12 stays "12".
		/// </summary>
		private string AddLeadingZero(int Value)
		{
			string text = Value.ToString();
			if (text.Length < 2)
			{
				text = "0" + text;
			}
			return text;
		}

		/// <summary>
		/// Double-click goes through the same checks as the link. A struck-out row therefore does
		/// nothing.
		/// </summary>
		private void ListView1_DoubleClick(object sender, EventArgs e)
		{
			if (this.ListView1.SelectedIndices.Count > 0)
			{
				this.linkSet_LinkClicked(null, null);
			}
		}

		private void ListView1_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.ListView1.SelectedIndices.Count > 0 & this.ListView1.Items.Count > 0)
			{
				this.linkDetails.Enabled = true;
				this.linkMaps.Enabled = true;
				// A struck-out name marks an unavailable driver, a time mismatch or an excluded
				// map. Such drivers can be viewed but not assigned.
				if (!this.ListView1.Items[this.ListView1.SelectedIndices[0]].SubItems[1].Font.Strikeout)
				{
					this.linkSet.Enabled = true;
				}
				else
				{
					this.linkSet.Enabled = false;
				}
			}
			else
			{
				this.linkSet.Enabled = false;
				this.linkDetails.Enabled = false;
				this.linkMaps.Enabled = false;
			}
		}

		private void linkSet_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// The Enabled check keeps struck-out drivers from being assigned through the
			// double-click path as well.
			if (this.ListView1.SelectedIndices.Count > 0 & this.ListView1.Items.Count > 0 && this.ListView1.SelectedIndices[0] > -1 && this.linkSet.Enabled)
			{
				this.RESULT_ID = this.ListView1.Items[this.ListView1.SelectedIndices[0]].SubItems[0].Text;
				// Reset first, so a driver missing from DriverList yields false. If IDs repeat,
				// the last match wins.
				this.RESULT_REALTIME = false;
				foreach (TypeDriver driver in this.DriverList)
				{
					if (Operators.CompareString(driver.ID, this.RESULT_ID, false) == 0)
					{
						this.RESULT_REALTIME = driver.RealTime;
					}
				}
				base.DialogResult = DialogResult.OK;
				base.Close();
			}
		}

		private void linkDetails_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Loads the full record for one ID. Only the first child element of the reply is used.
			if (this.ListView1.SelectedIndices.Count > 0 & this.ListView1.Items.Count > 0 & this.linkDetails.Enabled && this.ListView1.SelectedIndices[0] > -1)
			{
				MyProject.Forms.ServerDialog.ContactServer(new ServerContactJob[]
				{
					new ServerContactJob("client_admin_drivers_get.php", "post", "id=" + this.ListView1.Items[this.ListView1.SelectedIndices[0]].SubItems[0].Text, 0)
				}, true);
				if (Operators.CompareString(MyProject.Forms.ServerDialog.ReturningValues[0], "DENIED", false) == 0 | !MyProject.Forms.ServerDialog.ReturningValues[0].StartsWith("<?xml "))
				{
					Interaction.MsgBox("Abruf der Daten gescheitert.", MsgBoxStyle.OkOnly, null);
					// A failed lookup closes this selection dialog as well, not only the details
					// view.
					base.Close();
					return;
				}
				XmlDocument xmlDocument = new XmlDocument();
				xmlDocument.XmlResolver = null;
				xmlDocument.LoadXml(MyProject.Forms.ServerDialog.ReturningValues[0]);
				XmlElement documentElement = xmlDocument.DocumentElement;
				// DateTime.MinValue is passed because the details view is not tied to the plan
				// date. The using block disposes the modal form after it closes.
				using (DriverDetails driverDetails = new DriverDetails
				{
					CurrentDriver = GetDriver.CreateVBDriverFromXMLNode((XmlElement)documentElement.ChildNodes[0], DateTime.MinValue),
					AdminMode = true
				})
				{
					driverDetails.ShowDialog();
				}
			}
		}

		private void chkAVOnly_CheckedChanged(object sender, EventArgs e)
		{
			// Saved as "True" or "False", which is the form Load reads back with
			// Convert.ToBoolean.
			Interaction.SaveSetting(BETRIEB.B_RegistryKey, "EnteredValues", "ShowRelDrivers", this.chkAVOnly.Checked.ToString());
			this.UpdateList();
		}

		private void linkUpdate_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			this.FetchData();
		}

		private void chkPercentageLimit_CheckedChanged(object sender, EventArgs e)
		{
			// Only toggles the input. New data is fetched when linkUpdate is clicked.
			this.numPercentageLimit.Enabled = this.chkPercentageLimit.Checked;
		}

		private void chkDevAccounts_CheckedChanged(object sender, EventArgs e)
		{
			// The account mode changes the server query, so the list is fetched again rather than
			// just refiltered.
			this.FetchData();
		}

		/// <summary>
		/// Relies on a selected row, which linkMaps being enabled implies. Lists every known map as
		/// JA or NEIN for the selected driver.
		/// </summary>
		private void linkMaps_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			string text = "Auf folgenden Maps hat der gewählte Fahrer seinen Dienst eingeschränkt bzw. aktiviert:\r\n\r\n";
			foreach (TypeIDNameConnect map in MyProject.Forms.Form1.MapList)
			{
				text += "   ";
				bool excluded = false;
				TypeDriver selectedDriver = null;
				foreach (TypeDriver driver in this.DriverList)
				{
					if (Operators.CompareString(driver.ID, this.ListView1.Items[this.ListView1.SelectedIndices[0]].SubItems[0].Text, false) == 0)
					{
						selectedDriver = driver;
						break;
					}
				}
				foreach (int excludedMapId in selectedDriver.ExcludedMaps)
				{
					// ExcludedMaps holds integers while map.ID is converted to a number, so "7"
					// matches 7.
					if (excludedMapId == Conversions.ToDouble(map.ID))
					{
						excluded = true;
					}
				}
				if (!excluded)
				{
					text += "JA        ";
				}
				else
				{
					text += "NEIN  ( ";
				}
				text = text + map.Name + " ";
				if (excluded)
				{
					text += ")";
				}
				text += "\r\n";
			}
			MessageBox.Show(text, "Maps des gewählten Fahrers", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}
	}
}
