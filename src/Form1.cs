/*
 * Builds a demo window with two bar controls: barSample, the bar being configured, and bar2, which
 * holds a Features group of settings pages and an Events group with a log list. Each settings
 * control's change handler writes its value straight into barSample, its style tree, its selected
 * group or that group's pages. Events raised by barSample and its groups add rows to eventList.
 * UpdateSettings refills the selGroup combo from barSample's groups, and UpdateParams copies the
 * selected group's properties back into the group controls; both run again after groups are added,
 * removed, renamed or reselected. The numeric text boxes share IsNumber and reset to a default
 * value on bad input.
 */
namespace BarFeatures
{
	using System;
	using System.Drawing;
	using LidorSystems.Collector;
	using LidorSystems.Collector.Style;
	using System.Windows.Forms;
	using System.Collections.Generic;

	/// <summary>
	/// Summary description for Form1.
	/// </summary>
	public class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Shared icon list for barSample, group1, group2 and every group made by addGroup_Click.
		/// Its Images.Count sets the upper bound of every image-index box, whose valid range is -1
		/// to Count-1. It is created with the components container, so Dispose releases it.
		/// </summary>
		private System.Windows.Forms.ImageList imageList1;
		/// <summary>
		/// Container for the settings UI, holding the Features group (Appearance and Behavior
		/// pages) and the Events group. Its group style hides the close and context menu buttons.
		/// </summary>
		private LidorSystems.Collector.Bar bar2;
		private LidorSystems.Collector.Group groupFeatures;
		private LidorSystems.Collector.Page pageAppearance;
		private System.Windows.Forms.GroupBox groupBox3;
		/// <summary>
		/// Bar-level image index, applied to every group of barSample. MaxLength 2 limits input to
		/// two characters.
		/// </summary>
		private System.Windows.Forms.TextBox imageIndex;
		private System.Windows.Forms.Label label16;
		/// <summary>
		/// Spacing between groups. MaxLength 3 keeps any digit string within Int16 range before the
		/// 0–255 check.
		/// </summary>
		private System.Windows.Forms.TextBox spacing;
		/// <summary>
		/// Padding around groups, validated the same way as spacing.
		/// </summary>
		private System.Windows.Forms.TextBox padding;
		/// <summary>
		/// Starts disabled and is only enabled by appearance_SelectedIndexChanged when the
		/// Horizontal appearance is chosen.
		/// </summary>
		private System.Windows.Forms.CheckBox tabStrip;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.ComboBox tabMode;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.ComboBox appearance;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.Button chooseBackImage;
		private System.Windows.Forms.TextBox backImage;
		private System.Windows.Forms.CheckBox transparentMode;
		/// <summary>
		/// Bar-wide transparency from 0 to 100, enabled only while transparentMode is checked.
		/// </summary>
		private System.Windows.Forms.TrackBar transparency;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ComboBox fillStyle;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.ComboBox colorScheme;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Button chooseImage;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.TextBox image;
		private System.Windows.Forms.Button chooseFont;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.TextBox fontStyle;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.CheckBox moveButton;
		private System.Windows.Forms.CheckBox menuButton;
		private System.Windows.Forms.CheckBox closeButton;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.TextBox caption;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox borderStyle;
		private System.Windows.Forms.CheckBox header;
		private LidorSystems.Collector.Page pageBehavior;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.GroupBox groupBox7;
		private System.Windows.Forms.TextBox groupImageIndex;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.TextBox groupCaption;
		private System.Windows.Forms.Label label6;
		/// <summary>
		/// Lists the captions of barSample's groups. A group is found by matching its caption, so
		/// the combo's text is the only link to the group.
		/// </summary>
		private System.Windows.Forms.ComboBox selGroup;
		private System.Windows.Forms.Label label17;
		/// <summary>
		/// Holds the per-group style controls. It is enabled only when the selected group does not
		/// take its style from the parent.
		/// </summary>
		private System.Windows.Forms.GroupBox groupStyle;
		private System.Windows.Forms.ComboBox groupFillStyle;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.ComboBox groupColorScheme;
		private System.Windows.Forms.ComboBox orientation;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.TextBox pageSpacing;
		private System.Windows.Forms.TextBox pagePadding;
		private System.Windows.Forms.CheckBox styleParent;
		private System.Windows.Forms.CheckBox groupTransMode;
		/// <summary>
		/// Transparency for the selected group and its pages, enabled only while groupTransMode is
		/// checked.
		/// </summary>
		private System.Windows.Forms.TrackBar groupTransparency;
		private System.Windows.Forms.CheckBox groupTabStrip;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.ComboBox groupTabMode;
		private System.Windows.Forms.TextBox tabsImageIndex;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.ComboBox activeMode;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.CheckBox animation;
		private System.Windows.Forms.ComboBox animSpeed;
		private System.Windows.Forms.Label label28;
		/// <summary>
		/// Starts collapsed and shows the event log page when expanded.
		/// </summary>
		private LidorSystems.Collector.Group groupEvents;
		private LidorSystems.Collector.Page pageEvents;
		private System.Windows.Forms.Button clearList;
		/// <summary>
		/// Event log in details view with four columns: event name, object caption, drag position
		/// and allow-drop flag.
		/// </summary>
		private System.Windows.Forms.ListView eventList;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.ColumnHeader columnHeader4;
		/// <summary>
		/// The bar that the settings act on. Its groups' expand and collapse events and its own bar
		/// and group events are all routed to the logging handlers below.
		/// </summary>
		private LidorSystems.Collector.Bar barSample;
		private LidorSystems.Collector.Group group1;
		private LidorSystems.Collector.Page page3;
		private LidorSystems.Collector.Group group2;
		private LidorSystems.Collector.Page page1;
		private LidorSystems.Collector.Page page2;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.ComboBox visualStyle;
		private System.Windows.Forms.CheckBox themeAware;
		private System.Windows.Forms.Button clearGroups;
		private System.Windows.Forms.Button removeGroup;
		private System.Windows.Forms.Button addGroup;
		/// <summary>
		/// Owns imageList1 and is disposed together with the form.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// All controls, layers and event wiring are created in InitializeComponent before any
		/// handler can run.
		/// </summary>
		public Form1()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Managed resources such as the image list are released only on an explicit dispose,
			// not from the finalizer path.
			if(disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Form1));
			LidorSystems.Collector.Layer layer1 = new LidorSystems.Collector.Layer();
			LidorSystems.Collector.Layer layer2 = new LidorSystems.Collector.Layer();
			LidorSystems.Collector.Layer layer3 = new LidorSystems.Collector.Layer();
			LidorSystems.Collector.Style.BarStyle barStyle1 = new LidorSystems.Collector.Style.BarStyle();
			LidorSystems.Collector.Style.GroupStyle groupStyle1 = new LidorSystems.Collector.Style.GroupStyle();
			LidorSystems.Collector.Layer layer12 = new LidorSystems.Collector.Layer();
			LidorSystems.Collector.Layer layer11 = new LidorSystems.Collector.Layer();
			LidorSystems.Collector.Layer layer10 = new LidorSystems.Collector.Layer();
			this.groupEvents = new LidorSystems.Collector.Group();
			this.pageEvents = new LidorSystems.Collector.Page();
			this.clearList = new System.Windows.Forms.Button();
			this.eventList = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.label15 = new System.Windows.Forms.Label();
			this.groupFeatures = new LidorSystems.Collector.Group();
			this.pageAppearance = new LidorSystems.Collector.Page();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.imageIndex = new System.Windows.Forms.TextBox();
			this.label16 = new System.Windows.Forms.Label();
			this.spacing = new System.Windows.Forms.TextBox();
			this.padding = new System.Windows.Forms.TextBox();
			this.tabStrip = new System.Windows.Forms.CheckBox();
			this.label9 = new System.Windows.Forms.Label();
			this.tabMode = new System.Windows.Forms.ComboBox();
			this.label7 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.appearance = new System.Windows.Forms.ComboBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.themeAware = new System.Windows.Forms.CheckBox();
			this.label27 = new System.Windows.Forms.Label();
			this.visualStyle = new System.Windows.Forms.ComboBox();
			this.label23 = new System.Windows.Forms.Label();
			this.chooseBackImage = new System.Windows.Forms.Button();
			this.backImage = new System.Windows.Forms.TextBox();
			this.transparentMode = new System.Windows.Forms.CheckBox();
			this.transparency = new System.Windows.Forms.TrackBar();
			this.label2 = new System.Windows.Forms.Label();
			this.fillStyle = new System.Windows.Forms.ComboBox();
			this.label5 = new System.Windows.Forms.Label();
			this.colorScheme = new System.Windows.Forms.ComboBox();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.label22 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.chooseImage = new System.Windows.Forms.Button();
			this.label14 = new System.Windows.Forms.Label();
			this.image = new System.Windows.Forms.TextBox();
			this.chooseFont = new System.Windows.Forms.Button();
			this.label11 = new System.Windows.Forms.Label();
			this.fontStyle = new System.Windows.Forms.TextBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.moveButton = new System.Windows.Forms.CheckBox();
			this.menuButton = new System.Windows.Forms.CheckBox();
			this.closeButton = new System.Windows.Forms.CheckBox();
			this.label10 = new System.Windows.Forms.Label();
			this.caption = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.borderStyle = new System.Windows.Forms.ComboBox();
			this.header = new System.Windows.Forms.CheckBox();
			this.pageBehavior = new LidorSystems.Collector.Page();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.groupBox7 = new System.Windows.Forms.GroupBox();
			this.groupImageIndex = new System.Windows.Forms.TextBox();
			this.label26 = new System.Windows.Forms.Label();
			this.groupCaption = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.selGroup = new System.Windows.Forms.ComboBox();
			this.label17 = new System.Windows.Forms.Label();
			this.groupStyle = new System.Windows.Forms.GroupBox();
			this.groupFillStyle = new System.Windows.Forms.ComboBox();
			this.label12 = new System.Windows.Forms.Label();
			this.label24 = new System.Windows.Forms.Label();
			this.groupColorScheme = new System.Windows.Forms.ComboBox();
			this.orientation = new System.Windows.Forms.ComboBox();
			this.label20 = new System.Windows.Forms.Label();
			this.label21 = new System.Windows.Forms.Label();
			this.label25 = new System.Windows.Forms.Label();
			this.pageSpacing = new System.Windows.Forms.TextBox();
			this.pagePadding = new System.Windows.Forms.TextBox();
			this.clearGroups = new System.Windows.Forms.Button();
			this.removeGroup = new System.Windows.Forms.Button();
			this.addGroup = new System.Windows.Forms.Button();
			this.styleParent = new System.Windows.Forms.CheckBox();
			this.groupTransMode = new System.Windows.Forms.CheckBox();
			this.groupTransparency = new System.Windows.Forms.TrackBar();
			this.groupTabStrip = new System.Windows.Forms.CheckBox();
			this.label19 = new System.Windows.Forms.Label();
			this.groupTabMode = new System.Windows.Forms.ComboBox();
			this.tabsImageIndex = new System.Windows.Forms.TextBox();
			this.label18 = new System.Windows.Forms.Label();
			this.activeMode = new System.Windows.Forms.ComboBox();
			this.label3 = new System.Windows.Forms.Label();
			this.animation = new System.Windows.Forms.CheckBox();
			this.animSpeed = new System.Windows.Forms.ComboBox();
			this.label28 = new System.Windows.Forms.Label();
			this.group2 = new LidorSystems.Collector.Group();
			this.page1 = new LidorSystems.Collector.Page();
			this.page2 = new LidorSystems.Collector.Page();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.group1 = new LidorSystems.Collector.Group();
			this.page3 = new LidorSystems.Collector.Page();
			this.bar2 = new LidorSystems.Collector.Bar();
			this.barSample = new LidorSystems.Collector.Bar();
			((System.ComponentModel.ISupportInitialize)(this.groupEvents)).BeginInit();
			this.groupEvents.SuspendLayout();
			this.pageEvents.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupFeatures)).BeginInit();
			this.groupFeatures.SuspendLayout();
			this.pageAppearance.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.transparency)).BeginInit();
			this.groupBox4.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.pageBehavior.SuspendLayout();
			this.groupBox5.SuspendLayout();
			this.groupBox7.SuspendLayout();
			this.groupStyle.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupTransparency)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.group2)).BeginInit();
			this.group2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.group1)).BeginInit();
			this.group1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.bar2)).BeginInit();
			this.bar2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.barSample)).BeginInit();
			this.barSample.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupEvents
			// 
			this.groupEvents.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.groupEvents.Controls.Add(this.pageEvents);
			this.groupEvents.Cursor = System.Windows.Forms.Cursors.Default;
			this.groupEvents.Expanded = false;
			this.groupEvents.Location = new System.Drawing.Point(2, 503);
			this.groupEvents.Name = "groupEvents";
			this.groupEvents.Pages.AddRange(new LidorSystems.Collector.Page[] {
																				  this.pageEvents});
			this.groupEvents.SelectedPage = this.pageEvents;
			this.groupEvents.Size = new System.Drawing.Size(452, 21);
			this.groupEvents.StyleFromParent = true;
			this.groupEvents.TabIndex = 1;
			this.groupEvents.TabStrip = false;
			this.groupEvents.Text = "Events";
			// 
			// pageEvents
			// 
			this.pageEvents.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.pageEvents.Controls.Add(this.clearList);
			this.pageEvents.Controls.Add(this.eventList);
			this.pageEvents.Controls.Add(this.label15);
			this.pageEvents.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.pageEvents.Location = new System.Drawing.Point(1, 43);
			this.pageEvents.Name = "pageEvents";
			this.pageEvents.Size = new System.Drawing.Size(450, 476);
			this.pageEvents.StyleFromParent = true;
			this.pageEvents.TabIndex = 0;
			this.pageEvents.TableObject = null;
			this.pageEvents.Text = "Events";
			// 
			// clearList
			// 
			this.clearList.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.clearList.Location = new System.Drawing.Point(384, 8);
			this.clearList.Name = "clearList";
			this.clearList.Size = new System.Drawing.Size(58, 22);
			this.clearList.TabIndex = 6;
			this.clearList.Text = "Clear";
			this.clearList.Click += new System.EventHandler(this.clearList_Click);
			// 
			// eventList
			// 
			this.eventList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																						this.columnHeader1,
																						this.columnHeader2,
																						this.columnHeader3,
																						this.columnHeader4});
			this.eventList.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.eventList.FullRowSelect = true;
			this.eventList.Location = new System.Drawing.Point(0, 36);
			this.eventList.Name = "eventList";
			this.eventList.Size = new System.Drawing.Size(450, 440);
			this.eventList.TabIndex = 7;
			this.eventList.View = System.Windows.Forms.View.Details;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Event";
			this.columnHeader1.Width = 146;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Object";
			this.columnHeader2.Width = 113;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "Drag Position";
			this.columnHeader3.Width = 109;
			// 
			// columnHeader4
			// 
			this.columnHeader4.Text = "Allow Drop";
			this.columnHeader4.Width = 78;
			// 
			// label15
			// 
			this.label15.BackColor = System.Drawing.Color.Transparent;
			this.label15.Location = new System.Drawing.Point(10, 12);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(82, 20);
			this.label15.TabIndex = 5;
			this.label15.Text = "Event log:";
			this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// groupFeatures
			// 
			this.groupFeatures.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.groupFeatures.Controls.Add(this.pageAppearance);
			this.groupFeatures.Controls.Add(this.pageBehavior);
			this.groupFeatures.Cursor = System.Windows.Forms.Cursors.Default;
			this.groupFeatures.DockStyle = System.Windows.Forms.DockStyle.Fill;
			this.groupFeatures.Location = new System.Drawing.Point(2, 2);
			this.groupFeatures.Name = "groupFeatures";
			this.groupFeatures.Pages.AddRange(new LidorSystems.Collector.Page[] {
																					this.pageAppearance,
																					this.pageBehavior});
			this.groupFeatures.SelectedPage = this.pageAppearance;
			this.groupFeatures.Size = new System.Drawing.Size(452, 499);
			this.groupFeatures.StyleFromParent = true;
			this.groupFeatures.TabIndex = 0;
			this.groupFeatures.Text = "Features";
			// 
			// pageAppearance
			// 
			this.pageAppearance.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.pageAppearance.Controls.Add(this.groupBox3);
			this.pageAppearance.Controls.Add(this.groupBox1);
			this.pageAppearance.Controls.Add(this.groupBox4);
			this.pageAppearance.Controls.Add(this.groupBox2);
			this.pageAppearance.Controls.Add(this.label10);
			this.pageAppearance.Controls.Add(this.caption);
			this.pageAppearance.Controls.Add(this.label1);
			this.pageAppearance.Controls.Add(this.borderStyle);
			this.pageAppearance.Controls.Add(this.header);
			this.pageAppearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.pageAppearance.Location = new System.Drawing.Point(1, 43);
			this.pageAppearance.Name = "pageAppearance";
			this.pageAppearance.Size = new System.Drawing.Size(450, 455);
			this.pageAppearance.StyleFromParent = true;
			this.pageAppearance.TabIndex = 0;
			this.pageAppearance.TableObject = null;
			this.pageAppearance.Text = "Appearance";
			// 
			// groupBox3
			// 
			this.groupBox3.BackColor = System.Drawing.Color.White;
			this.groupBox3.Controls.Add(this.imageIndex);
			this.groupBox3.Controls.Add(this.label16);
			this.groupBox3.Controls.Add(this.spacing);
			this.groupBox3.Controls.Add(this.padding);
			this.groupBox3.Controls.Add(this.tabStrip);
			this.groupBox3.Controls.Add(this.label9);
			this.groupBox3.Controls.Add(this.tabMode);
			this.groupBox3.Controls.Add(this.label7);
			this.groupBox3.Controls.Add(this.label8);
			this.groupBox3.Controls.Add(this.label4);
			this.groupBox3.Controls.Add(this.appearance);
			this.groupBox3.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox3.Location = new System.Drawing.Point(10, 328);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(428, 116);
			this.groupBox3.TabIndex = 0;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Tabs";
			// 
			// imageIndex
			// 
			this.imageIndex.Location = new System.Drawing.Point(316, 82);
			this.imageIndex.MaxLength = 2;
			this.imageIndex.Name = "imageIndex";
			this.imageIndex.Size = new System.Drawing.Size(42, 21);
			this.imageIndex.TabIndex = 10;
			this.imageIndex.Text = "-1";
			this.imageIndex.TextChanged += new System.EventHandler(this.imageIndex_TextChanged);
			// 
			// label16
			// 
			this.label16.BackColor = System.Drawing.Color.Transparent;
			this.label16.Location = new System.Drawing.Point(224, 80);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(84, 20);
			this.label16.TabIndex = 9;
			this.label16.Text = "Image index";
			this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// spacing
			// 
			this.spacing.Location = new System.Drawing.Point(106, 80);
			this.spacing.MaxLength = 3;
			this.spacing.Name = "spacing";
			this.spacing.Size = new System.Drawing.Size(42, 21);
			this.spacing.TabIndex = 5;
			this.spacing.Text = "2";
			this.spacing.TextChanged += new System.EventHandler(this.spacing_TextChanged);
			// 
			// padding
			// 
			this.padding.Location = new System.Drawing.Point(106, 55);
			this.padding.MaxLength = 3;
			this.padding.Name = "padding";
			this.padding.Size = new System.Drawing.Size(42, 21);
			this.padding.TabIndex = 3;
			this.padding.Text = "3";
			this.padding.TextChanged += new System.EventHandler(this.padding_TextChanged);
			// 
			// tabStrip
			// 
			this.tabStrip.Checked = true;
			this.tabStrip.CheckState = System.Windows.Forms.CheckState.Checked;
			this.tabStrip.Enabled = false;
			this.tabStrip.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.tabStrip.Location = new System.Drawing.Point(238, 26);
			this.tabStrip.Name = "tabStrip";
			this.tabStrip.Size = new System.Drawing.Size(88, 22);
			this.tabStrip.TabIndex = 6;
			this.tabStrip.Text = "Tab Strip";
			this.tabStrip.CheckedChanged += new System.EventHandler(this.tabStrip_CheckedChanged);
			// 
			// label9
			// 
			this.label9.BackColor = System.Drawing.Color.Transparent;
			this.label9.Location = new System.Drawing.Point(228, 54);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(82, 22);
			this.label9.TabIndex = 7;
			this.label9.Text = "Tabs Display";
			this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// tabMode
			// 
			this.tabMode.Enabled = false;
			this.tabMode.Items.AddRange(new object[] {
														 "AutoSized",
														 "Compressed",
														 "Justified"});
			this.tabMode.Location = new System.Drawing.Point(316, 54);
			this.tabMode.Name = "tabMode";
			this.tabMode.Size = new System.Drawing.Size(96, 23);
			this.tabMode.TabIndex = 8;
			this.tabMode.Text = "AutoSized";
			this.tabMode.SelectedIndexChanged += new System.EventHandler(this.tabMode_SelectedIndexChanged);
			// 
			// label7
			// 
			this.label7.BackColor = System.Drawing.Color.Transparent;
			this.label7.Location = new System.Drawing.Point(8, 55);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(90, 20);
			this.label7.TabIndex = 2;
			this.label7.Text = "Group padding";
			this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label8
			// 
			this.label8.BackColor = System.Drawing.Color.Transparent;
			this.label8.Location = new System.Drawing.Point(8, 80);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(90, 20);
			this.label8.TabIndex = 4;
			this.label8.Text = "Group spacing";
			this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label4
			// 
			this.label4.BackColor = System.Drawing.Color.Transparent;
			this.label4.Location = new System.Drawing.Point(14, 28);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(84, 22);
			this.label4.TabIndex = 0;
			this.label4.Text = "Appearance";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// appearance
			// 
			this.appearance.Items.AddRange(new object[] {
															"Vertical",
															"Horizontal",
															"Selection",
															"ToolWindow"});
			this.appearance.Location = new System.Drawing.Point(106, 28);
			this.appearance.Name = "appearance";
			this.appearance.Size = new System.Drawing.Size(112, 23);
			this.appearance.TabIndex = 1;
			this.appearance.Text = "Vertical";
			this.appearance.SelectedIndexChanged += new System.EventHandler(this.appearance_SelectedIndexChanged);
			// 
			// groupBox1
			// 
			this.groupBox1.BackColor = System.Drawing.Color.White;
			this.groupBox1.Controls.Add(this.themeAware);
			this.groupBox1.Controls.Add(this.label27);
			this.groupBox1.Controls.Add(this.visualStyle);
			this.groupBox1.Controls.Add(this.label23);
			this.groupBox1.Controls.Add(this.chooseBackImage);
			this.groupBox1.Controls.Add(this.backImage);
			this.groupBox1.Controls.Add(this.transparentMode);
			this.groupBox1.Controls.Add(this.transparency);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.fillStyle);
			this.groupBox1.Controls.Add(this.label5);
			this.groupBox1.Controls.Add(this.colorScheme);
			this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox1.Location = new System.Drawing.Point(10, 156);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(428, 164);
			this.groupBox1.TabIndex = 8;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Colors";
			// 
			// themeAware
			// 
			this.themeAware.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.themeAware.Location = new System.Drawing.Point(238, 24);
			this.themeAware.Name = "themeAware";
			this.themeAware.Size = new System.Drawing.Size(106, 22);
			this.themeAware.TabIndex = 2;
			this.themeAware.Text = "Theme Aware";
			this.themeAware.CheckedChanged += new System.EventHandler(this.themeAware_CheckedChanged);
			// 
			// label27
			// 
			this.label27.BackColor = System.Drawing.Color.Transparent;
			this.label27.Location = new System.Drawing.Point(12, 24);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(82, 22);
			this.label27.TabIndex = 0;
			this.label27.Text = "Visual Style";
			this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// visualStyle
			// 
			this.visualStyle.Items.AddRange(new object[] {
															 "Classic",
															 "Office2003",
															 "Visual Studio 2003",
															 "Visual Studio 2005",
															 "Default"});
			this.visualStyle.Location = new System.Drawing.Point(100, 24);
			this.visualStyle.Name = "visualStyle";
			this.visualStyle.Size = new System.Drawing.Size(130, 23);
			this.visualStyle.TabIndex = 1;
			this.visualStyle.Text = "Default";
			this.visualStyle.SelectedIndexChanged += new System.EventHandler(this.visualStyle_SelectedIndexChanged);
			// 
			// label23
			// 
			this.label23.BackColor = System.Drawing.Color.Transparent;
			this.label23.Location = new System.Drawing.Point(10, 126);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(112, 20);
			this.label23.TabIndex = 9;
			this.label23.Text = "Background image";
			this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// chooseBackImage
			// 
			this.chooseBackImage.BackColor = System.Drawing.SystemColors.Control;
			this.chooseBackImage.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chooseBackImage.Location = new System.Drawing.Point(380, 124);
			this.chooseBackImage.Name = "chooseBackImage";
			this.chooseBackImage.Size = new System.Drawing.Size(26, 21);
			this.chooseBackImage.TabIndex = 11;
			this.chooseBackImage.Text = "...";
			this.chooseBackImage.Click += new System.EventHandler(this.chooseBackImage_Click);
			// 
			// backImage
			// 
			this.backImage.Location = new System.Drawing.Point(128, 124);
			this.backImage.Name = "backImage";
			this.backImage.ReadOnly = true;
			this.backImage.Size = new System.Drawing.Size(250, 21);
			this.backImage.TabIndex = 10;
			this.backImage.TabStop = false;
			this.backImage.Text = "(none)";
			// 
			// transparentMode
			// 
			this.transparentMode.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.transparentMode.Location = new System.Drawing.Point(270, 52);
			this.transparentMode.Name = "transparentMode";
			this.transparentMode.Size = new System.Drawing.Size(120, 22);
			this.transparentMode.TabIndex = 7;
			this.transparentMode.Text = "TransparentMode";
			this.transparentMode.CheckedChanged += new System.EventHandler(this.transparentMode_CheckedChanged);
			// 
			// transparency
			// 
			this.transparency.BackColor = System.Drawing.Color.White;
			this.transparency.Enabled = false;
			this.transparency.LargeChange = 10;
			this.transparency.Location = new System.Drawing.Point(262, 78);
			this.transparency.Maximum = 100;
			this.transparency.Name = "transparency";
			this.transparency.Size = new System.Drawing.Size(146, 45);
			this.transparency.TabIndex = 8;
			this.transparency.TickStyle = System.Windows.Forms.TickStyle.None;
			this.transparency.Scroll += new System.EventHandler(this.transparency_Scroll);
			// 
			// label2
			// 
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Location = new System.Drawing.Point(12, 56);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(82, 22);
			this.label2.TabIndex = 3;
			this.label2.Text = "Fill Style";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// fillStyle
			// 
			this.fillStyle.Items.AddRange(new object[] {
														   "Flat",
														   "Vertical",
														   "BackwardVertical",
														   "Horizontal",
														   "BackwardHorizontal",
														   "ForwardDiagonal",
														   "BackwardDiagonal"});
			this.fillStyle.Location = new System.Drawing.Point(100, 56);
			this.fillStyle.Name = "fillStyle";
			this.fillStyle.Size = new System.Drawing.Size(130, 23);
			this.fillStyle.TabIndex = 4;
			this.fillStyle.Text = "BackwardVertical";
			this.fillStyle.SelectedIndexChanged += new System.EventHandler(this.fillStyle_SelectedIndexChanged);
			// 
			// label5
			// 
			this.label5.BackColor = System.Drawing.Color.Transparent;
			this.label5.Location = new System.Drawing.Point(12, 88);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(82, 22);
			this.label5.TabIndex = 5;
			this.label5.Text = "Color scheme";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// colorScheme
			// 
			this.colorScheme.Items.AddRange(new object[] {
															 "Default",
															 "Carrot",
															 "Coral",
															 "DarkForest",
															 "DarkWood",
															 "DeepSea",
															 "Forest",
															 "Gold",
															 "GoldRose",
															 "Lily",
															 "Metalic",
															 "Midnight",
															 "Rose",
															 "Sand",
															 "Sea",
															 "Silver",
															 "Sky",
															 "Strawberry",
															 "Sunset",
															 "Vinegar",
															 "Violet",
															 "Wood"});
			this.colorScheme.Location = new System.Drawing.Point(100, 88);
			this.colorScheme.Name = "colorScheme";
			this.colorScheme.Size = new System.Drawing.Size(106, 23);
			this.colorScheme.TabIndex = 6;
			this.colorScheme.Text = "Default";
			this.colorScheme.SelectedIndexChanged += new System.EventHandler(this.colorScheme_SelectedIndexChanged);
			// 
			// groupBox4
			// 
			this.groupBox4.BackColor = System.Drawing.Color.White;
			this.groupBox4.Controls.Add(this.label22);
			this.groupBox4.Controls.Add(this.label13);
			this.groupBox4.Controls.Add(this.chooseImage);
			this.groupBox4.Controls.Add(this.label14);
			this.groupBox4.Controls.Add(this.image);
			this.groupBox4.Controls.Add(this.chooseFont);
			this.groupBox4.Controls.Add(this.label11);
			this.groupBox4.Controls.Add(this.fontStyle);
			this.groupBox4.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox4.Location = new System.Drawing.Point(186, 42);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(252, 106);
			this.groupBox4.TabIndex = 6;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "Sizing";
			// 
			// label22
			// 
			this.label22.BackColor = System.Drawing.Color.Transparent;
			this.label22.Location = new System.Drawing.Point(8, 50);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(40, 20);
			this.label22.TabIndex = 3;
			this.label22.Text = "Image";
			this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label13
			// 
			this.label13.BackColor = System.Drawing.Color.Transparent;
			this.label13.Location = new System.Drawing.Point(16, 24);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(32, 20);
			this.label13.TabIndex = 0;
			this.label13.Text = "Font";
			this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// chooseImage
			// 
			this.chooseImage.BackColor = System.Drawing.SystemColors.Control;
			this.chooseImage.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chooseImage.Location = new System.Drawing.Point(214, 50);
			this.chooseImage.Name = "chooseImage";
			this.chooseImage.Size = new System.Drawing.Size(26, 21);
			this.chooseImage.TabIndex = 5;
			this.chooseImage.Text = "...";
			this.chooseImage.Click += new System.EventHandler(this.chooseImage_Click);
			// 
			// label14
			// 
			this.label14.BackColor = System.Drawing.Color.Transparent;
			this.label14.Location = new System.Drawing.Point(-40, 70);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(42, 20);
			this.label14.TabIndex = 0;
			this.label14.Text = "Image";
			this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// image
			// 
			this.image.Location = new System.Drawing.Point(54, 50);
			this.image.Name = "image";
			this.image.ReadOnly = true;
			this.image.Size = new System.Drawing.Size(158, 21);
			this.image.TabIndex = 4;
			this.image.TabStop = false;
			this.image.Text = "(none)";
			// 
			// chooseFont
			// 
			this.chooseFont.BackColor = System.Drawing.SystemColors.Control;
			this.chooseFont.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chooseFont.Location = new System.Drawing.Point(214, 22);
			this.chooseFont.Name = "chooseFont";
			this.chooseFont.Size = new System.Drawing.Size(26, 21);
			this.chooseFont.TabIndex = 2;
			this.chooseFont.Text = "...";
			this.chooseFont.Click += new System.EventHandler(this.chooseFont_Click);
			// 
			// label11
			// 
			this.label11.BackColor = System.Drawing.Color.Transparent;
			this.label11.Location = new System.Drawing.Point(-32, 42);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(34, 20);
			this.label11.TabIndex = 11;
			this.label11.Text = "Font";
			this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// fontStyle
			// 
			this.fontStyle.Location = new System.Drawing.Point(54, 24);
			this.fontStyle.Name = "fontStyle";
			this.fontStyle.ReadOnly = true;
			this.fontStyle.Size = new System.Drawing.Size(158, 21);
			this.fontStyle.TabIndex = 1;
			this.fontStyle.TabStop = false;
			this.fontStyle.Text = "Microsoft Sans Serif, 9pt";
			// 
			// groupBox2
			// 
			this.groupBox2.BackColor = System.Drawing.Color.White;
			this.groupBox2.Controls.Add(this.moveButton);
			this.groupBox2.Controls.Add(this.menuButton);
			this.groupBox2.Controls.Add(this.closeButton);
			this.groupBox2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox2.Location = new System.Drawing.Point(10, 42);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(164, 106);
			this.groupBox2.TabIndex = 5;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Buttons";
			// 
			// moveButton
			// 
			this.moveButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.moveButton.Location = new System.Drawing.Point(14, 22);
			this.moveButton.Name = "moveButton";
			this.moveButton.Size = new System.Drawing.Size(88, 22);
			this.moveButton.TabIndex = 0;
			this.moveButton.Text = "Move button";
			this.moveButton.CheckedChanged += new System.EventHandler(this.moveButton_CheckedChanged);
			// 
			// menuButton
			// 
			this.menuButton.Checked = true;
			this.menuButton.CheckState = System.Windows.Forms.CheckState.Checked;
			this.menuButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.menuButton.Location = new System.Drawing.Point(14, 45);
			this.menuButton.Name = "menuButton";
			this.menuButton.Size = new System.Drawing.Size(138, 22);
			this.menuButton.TabIndex = 1;
			this.menuButton.Text = "ContextMenu button";
			this.menuButton.CheckedChanged += new System.EventHandler(this.menuButton_CheckedChanged);
			// 
			// closeButton
			// 
			this.closeButton.Checked = true;
			this.closeButton.CheckState = System.Windows.Forms.CheckState.Checked;
			this.closeButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.closeButton.Location = new System.Drawing.Point(14, 68);
			this.closeButton.Name = "closeButton";
			this.closeButton.Size = new System.Drawing.Size(88, 22);
			this.closeButton.TabIndex = 2;
			this.closeButton.Text = "Close button";
			this.closeButton.CheckedChanged += new System.EventHandler(this.closeButton_CheckedChanged);
			// 
			// label10
			// 
			this.label10.BackColor = System.Drawing.Color.Transparent;
			this.label10.Location = new System.Drawing.Point(96, 14);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(50, 20);
			this.label10.TabIndex = 1;
			this.label10.Text = "Caption";
			this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// caption
			// 
			this.caption.Location = new System.Drawing.Point(150, 14);
			this.caption.Name = "caption";
			this.caption.TabIndex = 2;
			this.caption.Text = "Bar Sample";
			this.caption.TextChanged += new System.EventHandler(this.caption_TextChanged);
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Location = new System.Drawing.Point(260, 14);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(74, 22);
			this.label1.TabIndex = 3;
			this.label1.Text = "Border Style";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// borderStyle
			// 
			this.borderStyle.Items.AddRange(new object[] {
															 "None",
															 "FixedSingle",
															 "Fixed3D"});
			this.borderStyle.Location = new System.Drawing.Point(336, 14);
			this.borderStyle.Name = "borderStyle";
			this.borderStyle.Size = new System.Drawing.Size(98, 23);
			this.borderStyle.TabIndex = 4;
			this.borderStyle.Text = "FixedSingle";
			this.borderStyle.SelectedIndexChanged += new System.EventHandler(this.borderStyle_SelectedIndexChanged);
			// 
			// header
			// 
			this.header.Checked = true;
			this.header.CheckState = System.Windows.Forms.CheckState.Checked;
			this.header.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.header.Location = new System.Drawing.Point(24, 14);
			this.header.Name = "header";
			this.header.Size = new System.Drawing.Size(66, 22);
			this.header.TabIndex = 0;
			this.header.Text = "Header";
			this.header.CheckedChanged += new System.EventHandler(this.header_CheckedChanged);
			// 
			// pageBehavior
			// 
			this.pageBehavior.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.pageBehavior.Controls.Add(this.groupBox5);
			this.pageBehavior.Controls.Add(this.activeMode);
			this.pageBehavior.Controls.Add(this.label3);
			this.pageBehavior.Controls.Add(this.animation);
			this.pageBehavior.Controls.Add(this.animSpeed);
			this.pageBehavior.Controls.Add(this.label28);
			this.pageBehavior.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.pageBehavior.Location = new System.Drawing.Point(1, 43);
			this.pageBehavior.Name = "pageBehavior";
			this.pageBehavior.Size = new System.Drawing.Size(450, 455);
			this.pageBehavior.StyleFromParent = true;
			this.pageBehavior.TabIndex = 1;
			this.pageBehavior.TableObject = null;
			this.pageBehavior.Text = "Behavior";
			// 
			// groupBox5
			// 
			this.groupBox5.BackColor = System.Drawing.Color.White;
			this.groupBox5.Controls.Add(this.groupBox7);
			this.groupBox5.Controls.Add(this.selGroup);
			this.groupBox5.Controls.Add(this.label17);
			this.groupBox5.Controls.Add(this.groupStyle);
			this.groupBox5.Controls.Add(this.clearGroups);
			this.groupBox5.Controls.Add(this.removeGroup);
			this.groupBox5.Controls.Add(this.addGroup);
			this.groupBox5.Controls.Add(this.styleParent);
			this.groupBox5.Controls.Add(this.groupTransMode);
			this.groupBox5.Controls.Add(this.groupTransparency);
			this.groupBox5.Controls.Add(this.groupTabStrip);
			this.groupBox5.Controls.Add(this.label19);
			this.groupBox5.Controls.Add(this.groupTabMode);
			this.groupBox5.Controls.Add(this.tabsImageIndex);
			this.groupBox5.Controls.Add(this.label18);
			this.groupBox5.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox5.Location = new System.Drawing.Point(10, 40);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(430, 370);
			this.groupBox5.TabIndex = 8;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "Groups";
			// 
			// groupBox7
			// 
			this.groupBox7.Controls.Add(this.groupImageIndex);
			this.groupBox7.Controls.Add(this.label26);
			this.groupBox7.Controls.Add(this.groupCaption);
			this.groupBox7.Controls.Add(this.label6);
			this.groupBox7.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox7.Location = new System.Drawing.Point(12, 48);
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.Size = new System.Drawing.Size(404, 58);
			this.groupBox7.TabIndex = 2;
			this.groupBox7.TabStop = false;
			this.groupBox7.Text = "General";
			// 
			// groupImageIndex
			// 
			this.groupImageIndex.Location = new System.Drawing.Point(262, 24);
			this.groupImageIndex.MaxLength = 2;
			this.groupImageIndex.Name = "groupImageIndex";
			this.groupImageIndex.Size = new System.Drawing.Size(28, 21);
			this.groupImageIndex.TabIndex = 14;
			this.groupImageIndex.Text = "-1";
			this.groupImageIndex.TextChanged += new System.EventHandler(this.groupImageIndex_TextChanged);
			// 
			// label26
			// 
			this.label26.BackColor = System.Drawing.Color.Transparent;
			this.label26.Location = new System.Drawing.Point(170, 24);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(84, 20);
			this.label26.TabIndex = 13;
			this.label26.Text = "Image index";
			this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// groupCaption
			// 
			this.groupCaption.Location = new System.Drawing.Point(70, 24);
			this.groupCaption.Name = "groupCaption";
			this.groupCaption.Size = new System.Drawing.Size(90, 21);
			this.groupCaption.TabIndex = 1;
			this.groupCaption.Text = "Group";
			this.groupCaption.TextChanged += new System.EventHandler(this.groupCaption_TextChanged);
			// 
			// label6
			// 
			this.label6.BackColor = System.Drawing.Color.Transparent;
			this.label6.Location = new System.Drawing.Point(12, 24);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(50, 20);
			this.label6.TabIndex = 0;
			this.label6.Text = "Caption";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// selGroup
			// 
			this.selGroup.Location = new System.Drawing.Point(106, 22);
			this.selGroup.Name = "selGroup";
			this.selGroup.Size = new System.Drawing.Size(162, 23);
			this.selGroup.TabIndex = 1;
			this.selGroup.Text = "(none)";
			this.selGroup.SelectedIndexChanged += new System.EventHandler(this.selGroup_SelectedIndexChanged);
			// 
			// label17
			// 
			this.label17.BackColor = System.Drawing.Color.Transparent;
			this.label17.Location = new System.Drawing.Point(12, 22);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(90, 22);
			this.label17.TabIndex = 0;
			this.label17.Text = "Selected Group";
			this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// groupStyle
			// 
			this.groupStyle.Controls.Add(this.groupFillStyle);
			this.groupStyle.Controls.Add(this.label12);
			this.groupStyle.Controls.Add(this.label24);
			this.groupStyle.Controls.Add(this.groupColorScheme);
			this.groupStyle.Controls.Add(this.orientation);
			this.groupStyle.Controls.Add(this.label20);
			this.groupStyle.Controls.Add(this.label21);
			this.groupStyle.Controls.Add(this.label25);
			this.groupStyle.Controls.Add(this.pageSpacing);
			this.groupStyle.Controls.Add(this.pagePadding);
			this.groupStyle.Enabled = false;
			this.groupStyle.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupStyle.Location = new System.Drawing.Point(12, 156);
			this.groupStyle.Name = "groupStyle";
			this.groupStyle.Size = new System.Drawing.Size(404, 112);
			this.groupStyle.TabIndex = 6;
			this.groupStyle.TabStop = false;
			this.groupStyle.Text = "Style";
			// 
			// groupFillStyle
			// 
			this.groupFillStyle.Items.AddRange(new object[] {
																"Flat",
																"Vertical",
																"BackwardVertical",
																"Horizontal",
																"BackwardHorizontal",
																"ForwardDiagonal",
																"BackwardDiagonal"});
			this.groupFillStyle.Location = new System.Drawing.Point(98, 20);
			this.groupFillStyle.Name = "groupFillStyle";
			this.groupFillStyle.Size = new System.Drawing.Size(124, 23);
			this.groupFillStyle.TabIndex = 1;
			this.groupFillStyle.Text = "BackwardVertical";
			this.groupFillStyle.SelectedIndexChanged += new System.EventHandler(this.groupFillStyle_SelectedIndexChanged);
			// 
			// label12
			// 
			this.label12.BackColor = System.Drawing.Color.Transparent;
			this.label12.Location = new System.Drawing.Point(14, 20);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(82, 22);
			this.label12.TabIndex = 0;
			this.label12.Text = "Fill Style";
			this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label24
			// 
			this.label24.BackColor = System.Drawing.Color.Transparent;
			this.label24.Location = new System.Drawing.Point(12, 48);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(82, 22);
			this.label24.TabIndex = 2;
			this.label24.Text = "Color scheme";
			this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// groupColorScheme
			// 
			this.groupColorScheme.Items.AddRange(new object[] {
																  "Default",
																  "Carrot",
																  "Coral",
																  "DarkForest",
																  "DarkWood",
																  "DeepSea",
																  "Forest",
																  "Gold",
																  "GoldRose",
																  "Lily",
																  "Metalic",
																  "Midnight",
																  "Rose",
																  "Sand",
																  "Sea",
																  "Silver",
																  "Sky",
																  "Strawberry",
																  "Sunset",
																  "Vinegar",
																  "Violet",
																  "Wood"});
			this.groupColorScheme.Location = new System.Drawing.Point(98, 48);
			this.groupColorScheme.Name = "groupColorScheme";
			this.groupColorScheme.Size = new System.Drawing.Size(108, 23);
			this.groupColorScheme.TabIndex = 3;
			this.groupColorScheme.Text = "Default";
			this.groupColorScheme.SelectedIndexChanged += new System.EventHandler(this.groupColorScheme_SelectedIndexChanged);
			// 
			// orientation
			// 
			this.orientation.Items.AddRange(new object[] {
															 "Left",
															 "Top",
															 "Right",
															 "Bottom"});
			this.orientation.Location = new System.Drawing.Point(98, 76);
			this.orientation.Name = "orientation";
			this.orientation.Size = new System.Drawing.Size(88, 23);
			this.orientation.TabIndex = 1;
			this.orientation.Text = "Top";
			this.orientation.SelectedIndexChanged += new System.EventHandler(this.orientation_SelectedIndexChanged);
			// 
			// label20
			// 
			this.label20.BackColor = System.Drawing.Color.Transparent;
			this.label20.Location = new System.Drawing.Point(254, 22);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(84, 20);
			this.label20.TabIndex = 2;
			this.label20.Text = "Page padding";
			this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label21
			// 
			this.label21.BackColor = System.Drawing.Color.Transparent;
			this.label21.Location = new System.Drawing.Point(254, 48);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(84, 20);
			this.label21.TabIndex = 4;
			this.label21.Text = "Page spacing";
			this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label25
			// 
			this.label25.BackColor = System.Drawing.Color.Transparent;
			this.label25.Location = new System.Drawing.Point(22, 76);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(70, 22);
			this.label25.TabIndex = 0;
			this.label25.Text = "Orientation";
			this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// pageSpacing
			// 
			this.pageSpacing.Location = new System.Drawing.Point(344, 48);
			this.pageSpacing.MaxLength = 3;
			this.pageSpacing.Name = "pageSpacing";
			this.pageSpacing.Size = new System.Drawing.Size(42, 21);
			this.pageSpacing.TabIndex = 5;
			this.pageSpacing.Text = "2";
			this.pageSpacing.TextChanged += new System.EventHandler(this.pageSpacing_TextChanged);
			// 
			// pagePadding
			// 
			this.pagePadding.Location = new System.Drawing.Point(344, 22);
			this.pagePadding.MaxLength = 3;
			this.pagePadding.Name = "pagePadding";
			this.pagePadding.Size = new System.Drawing.Size(42, 21);
			this.pagePadding.TabIndex = 3;
			this.pagePadding.Text = "3";
			this.pagePadding.TextChanged += new System.EventHandler(this.pagePadding_TextChanged);
			// 
			// clearGroups
			// 
			this.clearGroups.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.clearGroups.Location = new System.Drawing.Point(322, 332);
			this.clearGroups.Name = "clearGroups";
			this.clearGroups.Size = new System.Drawing.Size(70, 26);
			this.clearGroups.TabIndex = 10;
			this.clearGroups.Text = "Clear All";
			this.clearGroups.Click += new System.EventHandler(this.clearGroups_Click);
			// 
			// removeGroup
			// 
			this.removeGroup.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.removeGroup.Location = new System.Drawing.Point(242, 332);
			this.removeGroup.Name = "removeGroup";
			this.removeGroup.Size = new System.Drawing.Size(70, 26);
			this.removeGroup.TabIndex = 9;
			this.removeGroup.Text = "Remove";
			this.removeGroup.Click += new System.EventHandler(this.removeGroup_Click);
			// 
			// addGroup
			// 
			this.addGroup.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.addGroup.Location = new System.Drawing.Point(162, 332);
			this.addGroup.Name = "addGroup";
			this.addGroup.Size = new System.Drawing.Size(70, 26);
			this.addGroup.TabIndex = 8;
			this.addGroup.Text = "Add";
			this.addGroup.Click += new System.EventHandler(this.addGroup_Click);
			// 
			// styleParent
			// 
			this.styleParent.Checked = true;
			this.styleParent.CheckState = System.Windows.Forms.CheckState.Checked;
			this.styleParent.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.styleParent.Location = new System.Drawing.Point(28, 122);
			this.styleParent.Name = "styleParent";
			this.styleParent.Size = new System.Drawing.Size(118, 22);
			this.styleParent.TabIndex = 3;
			this.styleParent.Text = "Style from parent";
			this.styleParent.CheckedChanged += new System.EventHandler(this.styleParent_CheckedChanged);
			// 
			// groupTransMode
			// 
			this.groupTransMode.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupTransMode.Location = new System.Drawing.Point(154, 124);
			this.groupTransMode.Name = "groupTransMode";
			this.groupTransMode.Size = new System.Drawing.Size(120, 22);
			this.groupTransMode.TabIndex = 4;
			this.groupTransMode.Text = "TransparentMode";
			this.groupTransMode.CheckedChanged += new System.EventHandler(this.groupTransMode_CheckedChanged);
			// 
			// groupTransparency
			// 
			this.groupTransparency.BackColor = System.Drawing.Color.White;
			this.groupTransparency.Enabled = false;
			this.groupTransparency.LargeChange = 10;
			this.groupTransparency.Location = new System.Drawing.Point(278, 124);
			this.groupTransparency.Maximum = 100;
			this.groupTransparency.Name = "groupTransparency";
			this.groupTransparency.Size = new System.Drawing.Size(130, 45);
			this.groupTransparency.TabIndex = 5;
			this.groupTransparency.TickStyle = System.Windows.Forms.TickStyle.None;
			this.groupTransparency.Scroll += new System.EventHandler(this.groupTransparency_Scroll);
			// 
			// groupTabStrip
			// 
			this.groupTabStrip.Checked = true;
			this.groupTabStrip.CheckState = System.Windows.Forms.CheckState.Checked;
			this.groupTabStrip.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupTabStrip.Location = new System.Drawing.Point(16, 284);
			this.groupTabStrip.Name = "groupTabStrip";
			this.groupTabStrip.Size = new System.Drawing.Size(74, 22);
			this.groupTabStrip.TabIndex = 6;
			this.groupTabStrip.Text = "Tab Strip";
			this.groupTabStrip.CheckedChanged += new System.EventHandler(this.groupTabStrip_CheckedChanged);
			// 
			// label19
			// 
			this.label19.BackColor = System.Drawing.Color.Transparent;
			this.label19.Location = new System.Drawing.Point(92, 284);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(76, 22);
			this.label19.TabIndex = 7;
			this.label19.Text = "Tabs Display";
			this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// groupTabMode
			// 
			this.groupTabMode.Items.AddRange(new object[] {
															  "AutoSized",
															  "Compressed",
															  "Justified"});
			this.groupTabMode.Location = new System.Drawing.Point(174, 284);
			this.groupTabMode.Name = "groupTabMode";
			this.groupTabMode.Size = new System.Drawing.Size(94, 23);
			this.groupTabMode.TabIndex = 8;
			this.groupTabMode.Text = "AutoSized";
			this.groupTabMode.SelectedIndexChanged += new System.EventHandler(this.groupTabMode_SelectedIndexChanged);
			// 
			// tabsImageIndex
			// 
			this.tabsImageIndex.Location = new System.Drawing.Point(388, 284);
			this.tabsImageIndex.MaxLength = 2;
			this.tabsImageIndex.Name = "tabsImageIndex";
			this.tabsImageIndex.Size = new System.Drawing.Size(28, 21);
			this.tabsImageIndex.TabIndex = 10;
			this.tabsImageIndex.Text = "-1";
			this.tabsImageIndex.TextChanged += new System.EventHandler(this.tabsImageIndex_TextChanged);
			// 
			// label18
			// 
			this.label18.BackColor = System.Drawing.Color.Transparent;
			this.label18.Location = new System.Drawing.Point(272, 284);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(106, 20);
			this.label18.TabIndex = 9;
			this.label18.Text = "Page Image index";
			this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// activeMode
			// 
			this.activeMode.Items.AddRange(new object[] {
															"Single",
															"Multiple"});
			this.activeMode.Location = new System.Drawing.Point(334, 12);
			this.activeMode.Name = "activeMode";
			this.activeMode.Size = new System.Drawing.Size(104, 23);
			this.activeMode.TabIndex = 7;
			this.activeMode.Text = "Single";
			this.activeMode.Visible = false;
			// 
			// label3
			// 
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.Location = new System.Drawing.Point(254, 12);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(76, 22);
			this.label3.TabIndex = 6;
			this.label3.Text = "Active mode";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label3.Visible = false;
			// 
			// animation
			// 
			this.animation.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.animation.Location = new System.Drawing.Point(12, 12);
			this.animation.Name = "animation";
			this.animation.Size = new System.Drawing.Size(88, 22);
			this.animation.TabIndex = 3;
			this.animation.Text = "Animation";
			this.animation.CheckedChanged += new System.EventHandler(this.animation_CheckedChanged);
			// 
			// animSpeed
			// 
			this.animSpeed.Enabled = false;
			this.animSpeed.Items.AddRange(new object[] {
														   "Slow",
														   "Normal",
														   "Fast"});
			this.animSpeed.Location = new System.Drawing.Point(144, 12);
			this.animSpeed.Name = "animSpeed";
			this.animSpeed.Size = new System.Drawing.Size(96, 23);
			this.animSpeed.TabIndex = 5;
			this.animSpeed.Text = "Normal";
			this.animSpeed.SelectedIndexChanged += new System.EventHandler(this.animSpeed_SelectedIndexChanged);
			// 
			// label28
			// 
			this.label28.BackColor = System.Drawing.Color.Transparent;
			this.label28.Location = new System.Drawing.Point(98, 12);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(40, 22);
			this.label28.TabIndex = 4;
			this.label28.Text = "Speed";
			this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// group2
			// 
			this.group2.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.group2.Controls.Add(this.page1);
			this.group2.Controls.Add(this.page2);
			this.group2.Cursor = System.Windows.Forms.Cursors.Default;
			this.group2.ImageList = this.imageList1;
			this.group2.Location = new System.Drawing.Point(2, 46);
			this.group2.Name = "group2";
			this.group2.Pages.AddRange(new LidorSystems.Collector.Page[] {
																			 this.page1,
																			 this.page2});
			this.group2.SelectedPage = this.page1;
			this.group2.Size = new System.Drawing.Size(220, 478);
			this.group2.StyleFromParent = true;
			this.group2.TabIndex = 1;
			this.group2.Text = "group2";
			this.group2.GroupExpanding += new LidorSystems.Collector.CancelableCollectorEventHandler(this.group_GroupExpanding);
			this.group2.GroupExpanded += new LidorSystems.Collector.CollectorEventHandler(this.group_GroupExpanded);
			this.group2.GroupCollapsed += new LidorSystems.Collector.CollectorEventHandler(this.group_GroupCollapsed);
			this.group2.GroupCollapsing += new LidorSystems.Collector.CancelableCollectorEventHandler(this.group_GroupCollapsing);
			// 
			// page1
			// 
			this.page1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.page1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.page1.Location = new System.Drawing.Point(1, 43);
			this.page1.Name = "page1";
			this.page1.Size = new System.Drawing.Size(218, 434);
			this.page1.StyleFromParent = true;
			this.page1.TabIndex = 0;
			this.page1.TableObject = null;
			this.page1.Text = "page1";
			// 
			// page2
			// 
			this.page2.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.page2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.page2.Location = new System.Drawing.Point(1, 43);
			this.page2.Name = "page2";
			this.page2.Size = new System.Drawing.Size(218, 434);
			this.page2.StyleFromParent = true;
			this.page2.TabIndex = 1;
			this.page2.TableObject = null;
			this.page2.Text = "page2";
			// 
			// imageList1
			// 
			this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// group1
			// 
			this.group1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.group1.Controls.Add(this.page3);
			this.group1.Cursor = System.Windows.Forms.Cursors.Default;
			this.group1.DockStyle = System.Windows.Forms.DockStyle.Fill;
			this.group1.Expanded = false;
			this.group1.ImageList = this.imageList1;
			this.group1.Location = new System.Drawing.Point(2, 23);
			this.group1.Name = "group1";
			this.group1.Pages.AddRange(new LidorSystems.Collector.Page[] {
																			 this.page3});
			this.group1.SelectedPage = this.page3;
			this.group1.Size = new System.Drawing.Size(220, 21);
			this.group1.StyleFromParent = true;
			this.group1.TabIndex = 0;
			this.group1.Text = "group1";
			this.group1.GroupExpanding += new LidorSystems.Collector.CancelableCollectorEventHandler(this.group_GroupExpanding);
			this.group1.GroupExpanded += new LidorSystems.Collector.CollectorEventHandler(this.group_GroupExpanded);
			this.group1.GroupCollapsed += new LidorSystems.Collector.CollectorEventHandler(this.group_GroupCollapsed);
			this.group1.GroupCollapsing += new LidorSystems.Collector.CancelableCollectorEventHandler(this.group_GroupCollapsing);
			// 
			// page3
			// 
			this.page3.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.page3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.page3.Location = new System.Drawing.Point(1, 43);
			this.page3.Name = "page3";
			this.page3.Size = new System.Drawing.Size(218, 434);
			this.page3.StyleFromParent = true;
			this.page3.TabIndex = 0;
			this.page3.TableObject = null;
			this.page3.Text = "page3";
			// 
			// bar2
			// 
			this.bar2.Controls.Add(this.groupFeatures);
			this.bar2.Controls.Add(this.groupEvents);
			this.bar2.Cursor = System.Windows.Forms.Cursors.Default;
			this.bar2.Groups.AddRange(new LidorSystems.Collector.Group[] {
																			 this.groupFeatures,
																			 this.groupEvents});
			this.bar2.Header = false;
			this.bar2.Location = new System.Drawing.Point(241, 8);
			this.bar2.Name = "bar2";
			layer1.Bounds = new System.Drawing.Rectangle(2, 2, 452, 522);
			layer2.Bounds = new System.Drawing.Rectangle(2, 2, 452, 257);
			layer2.Group = this.groupEvents;
			layer1.LeftLayer = layer2;
			layer3.Bounds = new System.Drawing.Rectangle(2, 263, 452, 261);
			layer3.Group = this.groupFeatures;
			layer1.RightLayer = layer3;
			layer1.SpliterType = LidorSystems.Collector.SpliterType.Vertical;
			layer1.SplitRectangle = new System.Drawing.Rectangle(2, 259, 452, 4);
			this.bar2.RootLayer = layer1;
			this.bar2.SelectedGroup = this.groupFeatures;
			this.bar2.Size = new System.Drawing.Size(456, 526);
			groupStyle1.CloseButton = false;
			groupStyle1.ContextMenuButton = false;
			barStyle1.GroupStyle = groupStyle1;
			this.bar2.Style = barStyle1;
			this.bar2.TabIndex = 3;
			this.bar2.Text = "bar2";
			// 
			// barSample
			// 
			this.barSample.Controls.Add(this.group1);
			this.barSample.Controls.Add(this.group2);
			this.barSample.Cursor = System.Windows.Forms.Cursors.Default;
			this.barSample.Groups.AddRange(new LidorSystems.Collector.Group[] {
																				  this.group1,
																				  this.group2});
			this.barSample.ImageList = this.imageList1;
			this.barSample.Location = new System.Drawing.Point(7, 8);
			this.barSample.Name = "barSample";
			layer12.Bounds = new System.Drawing.Rectangle(2, 23, 220, 501);
			layer11.Bounds = new System.Drawing.Rectangle(2, 23, 220, 256);
			layer11.Group = this.group2;
			layer12.LeftLayer = layer11;
			layer10.Bounds = new System.Drawing.Rectangle(2, 283, 220, 241);
			layer10.Group = this.group1;
			layer12.RightLayer = layer10;
			layer12.SpliterType = LidorSystems.Collector.SpliterType.Vertical;
			layer12.SplitRectangle = new System.Drawing.Rectangle(2, 279, 220, 4);
			this.barSample.RootLayer = layer12;
			this.barSample.SelectedGroup = this.group2;
			this.barSample.Size = new System.Drawing.Size(224, 526);
			this.barSample.TabIndex = 2;
			this.barSample.Text = "Bar Sample";
			this.barSample.BarClosed += new LidorSystems.Collector.CollectorEventHandler(this.barSample_BarClosed);
			this.barSample.ContextMenuButtonClick += new LidorSystems.Collector.CollectorEventHandler(this.barSample_ContextMenuButtonClick);
			this.barSample.GroupDragging += new LidorSystems.Collector.CancelableCollectorEventHandler(this.barSample_GroupDragging);
			this.barSample.GroupAdding += new LidorSystems.Collector.CancelableCollectorEventHandler(this.barSample_GroupAdding);
			this.barSample.SelectedGroupChanged += new LidorSystems.Collector.CollectorEventHandler(this.barSample_SelectedGroupChanged);
			this.barSample.GroupDropped += new LidorSystems.Collector.CollectorDropEventHandler(this.barSample_GroupDropped);
			this.barSample.GroupDragOver += new LidorSystems.Collector.CollectorDragEventHandler(this.barSample_GroupDragOver);
			this.barSample.GroupClosed += new LidorSystems.Collector.CollectorEventHandler(this.barSample_GroupClosed);
			this.barSample.GroupRemoved += new LidorSystems.Collector.CollectorEventHandler(this.barSample_GroupRemoved);
			this.barSample.GroupRemoving += new LidorSystems.Collector.CancelableCollectorEventHandler(this.barSample_GroupRemoving);
			this.barSample.GroupAdded += new LidorSystems.Collector.CollectorEventHandler(this.barSample_GroupAdded);
			this.barSample.BarClosing += new LidorSystems.Collector.CancelableCollectorEventHandler(this.barSample_BarClosing);
			this.barSample.GroupClosing += new LidorSystems.Collector.CancelableCollectorEventHandler(this.barSample_GroupClosing);
			// 
			// Form1
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(704, 542);
			this.Controls.Add(this.bar2);
			this.Controls.Add(this.barSample);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Form1";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Bar Features";
			this.Load += new System.EventHandler(this.Form1_Load);
			((System.ComponentModel.ISupportInitialize)(this.groupEvents)).EndInit();
			this.groupEvents.ResumeLayout(false);
			this.pageEvents.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.groupFeatures)).EndInit();
			this.groupFeatures.ResumeLayout(false);
			this.pageAppearance.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.transparency)).EndInit();
			this.groupBox4.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.pageBehavior.ResumeLayout(false);
			this.groupBox5.ResumeLayout(false);
			this.groupBox7.ResumeLayout(false);
			this.groupStyle.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.groupTransparency)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.group2)).EndInit();
			this.group2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.group1)).EndInit();
			this.group1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.bar2)).EndInit();
			this.bar2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.barSample)).EndInit();
			this.barSample.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main() 
		{
			// Application.Run shows the form and keeps processing messages until it closes.
			// STAThread is required for the file and font dialogs used below.
			Application.Run(new Form1());
		}

		/// <summary>
		/// Empties the event log. Later rows start again from image index 0, because each row uses
		/// the current row count as that index.
		/// </summary>
		private void clearList_Click(object sender, System.EventArgs e)
		{
			this.eventList.Items.Clear();
		}

		/// <summary>
		/// Logs a click on a context menu button, which can come from the bar itself or from one of
		/// its groups.
		/// </summary>
		private void barSample_ContextMenuButtonClick(object sender, LidorSystems.Collector.CollectorEventArgs ce)
		{
			// Stays empty when the event object is neither a Bar nor a Group, so the row then has
			// no caption.
			string text = "";
			if(ce.CollectorObject is Bar)
				text = ((Bar)ce.CollectorObject).Text;
			else if(ce.CollectorObject is Group)
				text = ((Group)ce.CollectorObject).Text;
			
			// Every log row uses this shape: event name, caption, then two cells that only drag
			// events fill. The second constructor argument passes the current row count as the
			// item's image index.
			this.eventList.Items.Add(new ListViewItem(new string[]{"ContextMenuButtonClick", text, "", ""}, this.eventList.Items.Count));	
		}

		/// <summary>
		/// Wired to BarClosing, but the event object may be the bar or a group, and each case is
		/// logged under its own event name.
		/// </summary>
		private void barSample_BarClosing(object sender, LidorSystems.Collector.CancelableCollectorEventArgs ce)
		{
			if (ce.CollectorObject is Bar)
			{
				this.eventList.Items.Add(new ListViewItem(new string[]{"BarClosing", ((Bar)ce.CollectorObject).Text, "", ""}, this.eventList.Items.Count));	
				// Sets Cancel on the arguments so the bar's close is called off and the bar stays
				// visible. Group closes are only logged here and are not cancelled.
				ce.Cancel = true;
			}
			else if (ce.CollectorObject is Group)
			{
				// Logged as GroupClosing, so a group close can appear twice in the log, once here
				// and once from barSample_GroupClosing.
				this.eventList.Items.Add(new ListViewItem(new string[]{"GroupClosing", ((Group)ce.CollectorObject).Text, "", ""}, this.eventList.Items.Count));	
			}		
		}

		/// <summary>
		/// Like BarClosing, this logs either the bar's or a group's close under the matching name,
		/// and does nothing for other object types.
		/// </summary>
		private void barSample_BarClosed(object sender, LidorSystems.Collector.CollectorEventArgs ce)
		{
			if (ce.CollectorObject is Bar)
				this.eventList.Items.Add(new ListViewItem(new string[]{"BarClosed", ((Bar)ce.CollectorObject).Text, "", ""}, this.eventList.Items.Count));	
			else if (ce.CollectorObject is Group)
				this.eventList.Items.Add(new ListViewItem(new string[]{"GroupClosed", ((Group)ce.CollectorObject).Text, "", ""}, this.eventList.Items.Count));	
		}

		/// <summary>
		/// Expects the event object to be a Group, because it casts directly to read the caption.
		/// The same holds for the other group-only handlers below.
		/// </summary>
		private void barSample_GroupAdding(object sender, LidorSystems.Collector.CancelableCollectorEventArgs ce)
		{
			this.eventList.Items.Add(new ListViewItem(new string[]{"GroupAdding", ((Group)ce.CollectorObject).Text, "", ""}, this.eventList.Items.Count));	
		}

		/// <summary>
		/// Runs after addGroup_Click adds a group, before UpdateLayout and UpdateSettings are
		/// called there.
		/// </summary>
		private void barSample_GroupAdded(object sender, LidorSystems.Collector.CollectorEventArgs ce)
		{
			this.eventList.Items.Add(new ListViewItem(new string[]{"GroupAdded", ((Group)ce.CollectorObject).Text, "", ""}, this.eventList.Items.Count));	
		}

		/// <summary>
		/// Logs the removal before it happens. It does not set Cancel, so removal always goes
		/// ahead.
		/// </summary>
		private void barSample_GroupRemoving(object sender, LidorSystems.Collector.CancelableCollectorEventArgs ce)
		{
			this.eventList.Items.Add(new ListViewItem(new string[]{"GroupRemoving", ((Group)ce.CollectorObject).Text, "", ""}, this.eventList.Items.Count));	
		}

		private void barSample_GroupRemoved(object sender, LidorSystems.Collector.CollectorEventArgs ce)
		{
			this.eventList.Items.Add(new ListViewItem(new string[]{"GroupRemoved", ((Group)ce.CollectorObject).Text, "", ""}, this.eventList.Items.Count));	
		}

		/// <summary>
		/// Logs a group close request without cancelling it.
		/// </summary>
		private void barSample_GroupClosing(object sender, LidorSystems.Collector.CancelableCollectorEventArgs ce)
		{
			this.eventList.Items.Add(new ListViewItem(new string[]{"GroupClosing", ((Group)ce.CollectorObject).Text, "", ""}, this.eventList.Items.Count));	
		}

		private void barSample_GroupClosed(object sender, LidorSystems.Collector.CollectorEventArgs ce)
		{
			this.eventList.Items.Add(new ListViewItem(new string[]{"GroupClosed", ((Group)ce.CollectorObject).Text, "", ""}, this.eventList.Items.Count));	
		}

		/// <summary>
		/// Logs the new selection and keeps the selGroup combo in step with barSample.
		/// </summary>
		private void barSample_SelectedGroupChanged(object sender, LidorSystems.Collector.CollectorEventArgs ce)
		{
			string text = "";

			// SelectedGroup can be null, for example after Clear All, and then the row's caption
			// cell stays empty.
			if (this.barSample.SelectedGroup != null)
			{
				text = this.barSample.SelectedGroup.Text;
				// Setting the combo raises selGroup_SelectedIndexChanged, which reselects the
				// group with this caption and refreshes the group controls through UpdateParams.
				this.selGroup.SelectedItem = this.barSample.SelectedGroup.Text;
			}
			this.eventList.Items.Add(new ListViewItem(new string[]{"SelectedGroupChanged", text, "", ""}, this.eventList.Items.Count));	
		}

		/// <summary>
		/// Logs the start of a group drag. Cancel is never set, so every drag is allowed to start.
		/// </summary>
		private void barSample_GroupDragging(object sender, LidorSystems.Collector.CancelableCollectorEventArgs ce)
		{
			this.eventList.Items.Add(new ListViewItem(new string[]{"GroupDragging", ((Group)ce.CollectorObject).Text, "", ""}, this.eventList.Items.Count));	
		}

		/// <summary>
		/// Logs the only rows that fill all four columns: the drag point formatted by
		/// Point.ToString, for example {X=40,Y=120}, and AllowDrop as True or False.
		/// </summary>
		private void barSample_GroupDragOver(object sender, LidorSystems.Collector.CollectorDragEventArgs de)
		{
			this.eventList.Items.Add(new ListViewItem(new string[]{"GroupDragOver", ((Group)de.CollectorObject).Text, new Point(de.X, de.Y).ToString(), de.AllowDrop.ToString()}, this.eventList.Items.Count));
		}

		/// <summary>
		/// Logs a finished drop. The drop position itself is not recorded.
		/// </summary>
		private void barSample_GroupDropped(object sender, LidorSystems.Collector.CollectorDropEventArgs de)
		{
			this.eventList.Items.Add(new ListViewItem(new string[]{"GroupDropped", ((Group)de.CollectorObject).Text, "", ""}, this.eventList.Items.Count));	
		}

		/// <summary>
		/// Shared by group1, group2 and every added group, so the caption cell is the only way to
		/// tell the groups apart.
		/// </summary>
		private void group_GroupCollapsing(object sender, LidorSystems.Collector.CancelableCollectorEventArgs ce)
		{
			this.eventList.Items.Add(new ListViewItem(new string[]{"GroupCollapsing", ((Group)ce.CollectorObject).Text, "", ""}, this.eventList.Items.Count));	
		}

		private void group_GroupCollapsed(object sender, LidorSystems.Collector.CollectorEventArgs ce)
		{
			this.eventList.Items.Add(new ListViewItem(new string[]{"GroupCollapsed", ((Group)ce.CollectorObject).Text, "", ""}, this.eventList.Items.Count));	
		}

		private void group_GroupExpanding(object sender, LidorSystems.Collector.CancelableCollectorEventArgs ce)
		{
			this.eventList.Items.Add(new ListViewItem(new string[]{"GroupExpanding", ((Group)ce.CollectorObject).Text, "", ""}, this.eventList.Items.Count));	
		}

		private void group_GroupExpanded(object sender, LidorSystems.Collector.CollectorEventArgs ce)
		{
			this.eventList.Items.Add(new ListViewItem(new string[]{"GroupExpanded", ((Group)ce.CollectorObject).Text, "", ""}, this.eventList.Items.Count));	
		}

		/// <summary>
		/// Shows or hides barSample's header bar.
		/// </summary>
		private void header_CheckedChanged(object sender, System.EventArgs e)
		{
			this.barSample.Header = this.header.Checked;
		}

		/// <summary>
		/// Copies each edit of the caption box into the bar's title as it is typed.
		/// </summary>
		private void caption_TextChanged(object sender, System.EventArgs e)
		{
			this.barSample.Text = this.caption.Text;
		}

		/// <summary>
		/// Maps the combo text to a BorderStyle value.
		/// </summary>
		private void borderStyle_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			switch(this.borderStyle.SelectedItem.ToString())
			{
				case "FixedSingle":
					this.barSample.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
					break;
				case "Fixed3D":
					this.barSample.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
					break;
				// Covers "None" and any text that is not one of the listed names.
				default:
					this.barSample.BorderStyle = System.Windows.Forms.BorderStyle.None;
					break;
			}
		}

		/// <summary>
		/// Turns the checkbox into a notice: a check shows the message and is undone at once.
		/// </summary>
		private void moveButton_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.moveButton.Checked) 
			{
				// The message box uses barSample's caption as its title.
				MessageBox.Show(this, "MoveButton is only allowed when Header property is set to TRUE and when control is docked.", this.barSample.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
				// Unchecking raises this handler again with Checked false, which does nothing, so
				// the box never stays checked.
				this.moveButton.Checked = false;
			}
		}

		/// <summary>
		/// Does nothing while barSample has no Style object.
		/// </summary>
		private void menuButton_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.barSample.Style != null) this.barSample.Style.ContextMenuButton = this.menuButton.Checked;
		}

		private void closeButton_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.barSample.Style != null)  this.barSample.Style.CloseButton = this.closeButton.Checked;
		}

		/// <summary>
		/// Lets the user pick the font for barSample's style and shows its name and size in the
		/// read-only box.
		/// </summary>
		private void chooseFont_Click(object sender, System.EventArgs e)
		{
			if (this.barSample.Style != null)
			{
				FontDialog fd = new FontDialog();
				// The dialog opens showing the current style font.
				fd.Font = this.barSample.Style.Font;
				// Any result other than Cancel applies the chosen font.
				if (fd.ShowDialog() != DialogResult.Cancel) 
				{
					this.barSample.Style.Font = fd.Font;
					// Builds the label from the name and point size, for example "Tahoma, 8.25pt".
					this.fontStyle.Text = fd.Font.Name + ", " + fd.Font.SizeInPoints.ToString()+"pt";
				}
			}
		}

		/// <summary>
		/// Lets the user pick an image file for barSample's Image property and shows the file's
		/// path next to the button.
		/// </summary>
		private void chooseImage_Click(object sender, System.EventArgs e)
		{
			System.IO.Stream myStream;
			OpenFileDialog openFileDialog1 = new OpenFileDialog();
			// The dialog starts in the root of drive C, and RestoreDirectory puts the process's
			// current directory back after the dialog closes.
			openFileDialog1.InitialDirectory = "c:\\" ;
			openFileDialog1.Filter = "All image files (*.bmp;*.gif;*.jpg;*.jpeg;*.ico;*.png)|*.bmp;*.gif;*.jpg;*.jpeg;*.ico;*.png";
			openFileDialog1.FilterIndex = 0 ;
			openFileDialog1.RestoreDirectory = true ;
			if(openFileDialog1.ShowDialog() == DialogResult.OK)
			{
				// OpenFile opens the selected file read-only. The image is read from that stream
				// and the stream is closed afterwards.
				if((myStream = openFileDialog1.OpenFile()) != null)
				{
					this.barSample.Image = Image.FromStream(myStream);
					this.image.Text = openFileDialog1.FileName;
					myStream.Close();
				}
			}
		}

		/// <summary>
		/// Maps the combo text to the bar's VisualStyle. "Default" and any unmatched text select
		/// VisualStyle.Default.
		/// </summary>
		private void visualStyle_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			switch (visualStyle.SelectedItem.ToString())
			{
				case "Classic":
					barSample.VisualStyle = VisualStyle.Classic;
					break;
				case "Office2003":
					barSample.VisualStyle = VisualStyle.Office2003;
					break;
				case "Visual Studio 2003":
					barSample.VisualStyle = VisualStyle.VisualStudio2003;
					break;
				case "Visual Studio 2005":
					barSample.VisualStyle = VisualStyle.VisualStudio2005;
					break;
				default:
					barSample.VisualStyle = VisualStyle.Default;
					break;
			}
		}

		/// <summary>
		/// Switches barSample's UseTheme flag.
		/// </summary>
		private void themeAware_CheckedChanged(object sender, System.EventArgs e)
		{
			barSample.UseTheme = themeAware.Checked;
		}

		/// <summary>
		/// Applies one fill style across barSample's style tree: the bar background, its header
		/// states and their buttons, the tab strip buttons, and through Style.GroupStyle the group
		/// background, headers, tabs and pages. Every level is checked for null first, so a missing
		/// part is skipped rather than stopping the rest.
		/// </summary>
		private void fillStyle_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (this.barSample.Style != null)
			{
				// The switch below overwrites this start value in every case, including the
				// default.
				FillStyle fs = FillStyle.Flat;
				switch(this.fillStyle.SelectedItem.ToString())
				{
					case "Vertical":
						fs = FillStyle.Vertical;
						break;
					case "BackwardVertical":
						fs = FillStyle.BackwardVertical;
						break;
					case "Horizontal":
						fs = FillStyle.Horizontal;
						break;
					case "BackwardHorizontal":
						fs = FillStyle.BackwardHorizontal;
						break;
					case "ForwardDiagonal":
						fs = FillStyle.ForwardDiagonal;
						break;
					case "BackwardDiagonal":
						fs = FillStyle.BackwardDiagonal;
						break;
					default:
						fs = FillStyle.Flat;
						break;
				}

				// The bar's own background and header come first, and each header state (normal,
				// hover, selected) gets its background and both button states.
				if (this.barSample.Style.BackgroundStyle != null)
					this.barSample.Style.BackgroundStyle.FillStyle = fs;
				// A header state's buttons are updated only when that state also has a background
				// style, because both conditions sit in the same if.
				if (this.barSample.Style.HeaderStyle != null)
				{
					if (this.barSample.Style.HeaderStyle.NormalStyle != null && this.barSample.Style.HeaderStyle.NormalStyle.BackgroundStyle != null)
					{
						this.barSample.Style.HeaderStyle.NormalStyle.BackgroundStyle.FillStyle = fs;
						if (this.barSample.Style.HeaderStyle.NormalStyle.ButtonStyle != null)
						{
							if (this.barSample.Style.HeaderStyle.NormalStyle.ButtonStyle.NormalStyle != null)
								this.barSample.Style.HeaderStyle.NormalStyle.ButtonStyle.NormalStyle.FillStyle = fs;
							if (this.barSample.Style.HeaderStyle.NormalStyle.ButtonStyle.HoverStyle != null)
								this.barSample.Style.HeaderStyle.NormalStyle.ButtonStyle.HoverStyle.FillStyle = fs;
						}
					}
					if (this.barSample.Style.HeaderStyle.HoverStyle != null && this.barSample.Style.HeaderStyle.HoverStyle.BackgroundStyle != null)
					{
						this.barSample.Style.HeaderStyle.HoverStyle.BackgroundStyle.FillStyle = fs;
						if (this.barSample.Style.HeaderStyle.HoverStyle.ButtonStyle != null)
						{
							if (this.barSample.Style.HeaderStyle.HoverStyle.ButtonStyle.NormalStyle != null)
								this.barSample.Style.HeaderStyle.HoverStyle.ButtonStyle.NormalStyle.FillStyle = fs;
							if (this.barSample.Style.HeaderStyle.HoverStyle.ButtonStyle.HoverStyle != null)
								this.barSample.Style.HeaderStyle.HoverStyle.ButtonStyle.HoverStyle.FillStyle = fs;
						}
					}
					if (this.barSample.Style.HeaderStyle.SelectedStyle != null && this.barSample.Style.HeaderStyle.SelectedStyle.BackgroundStyle != null)
					{
						this.barSample.Style.HeaderStyle.SelectedStyle.BackgroundStyle.FillStyle = fs;
						if (this.barSample.Style.HeaderStyle.SelectedStyle.ButtonStyle != null)
						{
							if (this.barSample.Style.HeaderStyle.SelectedStyle.ButtonStyle.NormalStyle != null)
								this.barSample.Style.HeaderStyle.SelectedStyle.ButtonStyle.NormalStyle.FillStyle = fs;
							if (this.barSample.Style.HeaderStyle.SelectedStyle.ButtonStyle.HoverStyle != null)
								this.barSample.Style.HeaderStyle.SelectedStyle.ButtonStyle.HoverStyle.FillStyle = fs;
						}
					}
				}
				// The bar's tab strip buttons have no selected state, so only the normal, hover
				// and disabled styles are set.
				if (this.barSample.Style.TabStripButtonStyle != null)
				{
					if (this.barSample.Style.TabStripButtonStyle.NormalStyle != null)
						this.barSample.Style.TabStripButtonStyle.NormalStyle.FillStyle = fs;
					if (this.barSample.Style.TabStripButtonStyle.HoverStyle != null)
						this.barSample.Style.TabStripButtonStyle.HoverStyle.FillStyle = fs;
					if (this.barSample.Style.TabStripButtonStyle.DisabledStyle != null)
						this.barSample.Style.TabStripButtonStyle.DisabledStyle.FillStyle = fs;
				}

				// The group part of the style tree is changed only while a group is selected, even
				// though it is reached through the bar's GroupStyle and not through the selected
				// group.
				if (this.barSample.SelectedGroup != null)
				{
					if (this.barSample.Style.GroupStyle != null)
					{
						if (this.barSample.Style.GroupStyle.BackgroundStyle != null)
							this.barSample.Style.GroupStyle.BackgroundStyle.FillStyle = fs;
						if (this.barSample.Style.GroupStyle.HeaderStyle != null)
						{
							if (this.barSample.Style.GroupStyle.HeaderStyle.NormalStyle != null && this.barSample.Style.GroupStyle.HeaderStyle.NormalStyle.BackgroundStyle != null)
							{
								this.barSample.Style.GroupStyle.HeaderStyle.NormalStyle.BackgroundStyle.FillStyle = fs;
								if (this.barSample.Style.GroupStyle.HeaderStyle.NormalStyle.ButtonStyle != null)
								{
									if (this.barSample.Style.GroupStyle.HeaderStyle.NormalStyle.ButtonStyle.NormalStyle != null)
										this.barSample.Style.GroupStyle.HeaderStyle.NormalStyle.ButtonStyle.NormalStyle.FillStyle = fs;
									if (this.barSample.Style.GroupStyle.HeaderStyle.NormalStyle.ButtonStyle.HoverStyle != null)
										this.barSample.Style.GroupStyle.HeaderStyle.NormalStyle.ButtonStyle.HoverStyle.FillStyle = fs;
								}
							}
							if (this.barSample.Style.GroupStyle.HeaderStyle.HoverStyle != null && this.barSample.Style.GroupStyle.HeaderStyle.HoverStyle.BackgroundStyle != null)
							{
								this.barSample.Style.GroupStyle.HeaderStyle.HoverStyle.BackgroundStyle.FillStyle = fs;
								if (this.barSample.Style.GroupStyle.HeaderStyle.HoverStyle.ButtonStyle != null)
								{
									if (this.barSample.Style.GroupStyle.HeaderStyle.HoverStyle.ButtonStyle.NormalStyle != null)
										this.barSample.Style.GroupStyle.HeaderStyle.HoverStyle.ButtonStyle.NormalStyle.FillStyle = fs;
									if (this.barSample.Style.GroupStyle.HeaderStyle.HoverStyle.ButtonStyle.HoverStyle != null)
										this.barSample.Style.GroupStyle.HeaderStyle.HoverStyle.ButtonStyle.HoverStyle.FillStyle = fs;
								}
							}
							if (this.barSample.Style.GroupStyle.HeaderStyle.SelectedStyle != null && this.barSample.Style.GroupStyle.HeaderStyle.SelectedStyle.BackgroundStyle != null)
							{
								this.barSample.Style.GroupStyle.HeaderStyle.SelectedStyle.BackgroundStyle.FillStyle = fs;
								if (this.barSample.Style.GroupStyle.HeaderStyle.SelectedStyle.ButtonStyle != null)
								{
									if (this.barSample.Style.GroupStyle.HeaderStyle.SelectedStyle.ButtonStyle.NormalStyle != null)
										this.barSample.Style.GroupStyle.HeaderStyle.SelectedStyle.ButtonStyle.NormalStyle.FillStyle = fs;
									if (this.barSample.Style.GroupStyle.HeaderStyle.SelectedStyle.ButtonStyle.HoverStyle != null)
										this.barSample.Style.GroupStyle.HeaderStyle.SelectedStyle.ButtonStyle.HoverStyle.FillStyle = fs;
								}
							}
						}
						if (this.barSample.Style.GroupStyle.TabStyle != null)
						{
							if (this.barSample.Style.GroupStyle.TabStyle.NormalStyle != null)
								this.barSample.Style.GroupStyle.TabStyle.NormalStyle.FillStyle = fs;
							if (this.barSample.Style.GroupStyle.TabStyle.HoverStyle != null)
								this.barSample.Style.GroupStyle.TabStyle.HoverStyle.FillStyle = fs;
							if (this.barSample.Style.GroupStyle.TabStyle.SelectedStyle != null)
								this.barSample.Style.GroupStyle.TabStyle.SelectedStyle.FillStyle = fs;
							if (this.barSample.Style.GroupStyle.TabStyle.DisabledStyle != null)
								this.barSample.Style.GroupStyle.TabStyle.DisabledStyle.FillStyle = fs;
						}
						if (this.barSample.Style.GroupStyle.TabStripButtonStyle != null)
						{
							if (this.barSample.Style.GroupStyle.TabStripButtonStyle.NormalStyle != null)
								this.barSample.Style.GroupStyle.TabStripButtonStyle.NormalStyle.FillStyle = fs;
							if (this.barSample.Style.GroupStyle.TabStripButtonStyle.HoverStyle != null)
								this.barSample.Style.GroupStyle.TabStripButtonStyle.HoverStyle.FillStyle = fs;
							if (this.barSample.Style.GroupStyle.TabStripButtonStyle.DisabledStyle != null)
								this.barSample.Style.GroupStyle.TabStripButtonStyle.DisabledStyle.FillStyle = fs;
						}
						// Page styles in GroupStyle are updated only when the selected group also
						// has a selected page.
						if (this.barSample.SelectedGroup.SelectedPage != null)
						{
							if (this.barSample.Style.GroupStyle.PageStyle != null)
							{
								if (this.barSample.Style.GroupStyle.PageStyle.BackgroundStyle != null)
									this.barSample.Style.GroupStyle.PageStyle.BackgroundStyle.FillStyle = fs;
								if (this.barSample.Style.GroupStyle.PageStyle.TabStyle != null)
								{
									if (this.barSample.Style.GroupStyle.PageStyle.TabStyle.NormalStyle != null)
										this.barSample.Style.GroupStyle.PageStyle.TabStyle.NormalStyle.FillStyle = fs;
									if (this.barSample.Style.GroupStyle.PageStyle.TabStyle.HoverStyle != null)
										this.barSample.Style.GroupStyle.PageStyle.TabStyle.HoverStyle.FillStyle = fs;
									if (this.barSample.Style.GroupStyle.PageStyle.TabStyle.SelectedStyle != null)
										this.barSample.Style.GroupStyle.PageStyle.TabStyle.SelectedStyle.FillStyle = fs;
									if (this.barSample.Style.GroupStyle.PageStyle.TabStyle.DisabledStyle != null)
										this.barSample.Style.GroupStyle.PageStyle.TabStyle.DisabledStyle.FillStyle = fs;
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Maps the combo text to the ColorScheme value of the same name on barSample's style.
		/// </summary>
		private void colorScheme_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (this.barSample.Style != null)
			{
				// The combo offers 22 schemes: 21 named cases plus "Default", which the default
				// branch handles. The order of the cases does not matter.
				switch(this.colorScheme.SelectedItem.ToString())
				{
					case "Carrot":
						this.barSample.Style.ColorScheme = ColorScheme.Carrot;
						break;
					case "Coral":
						this.barSample.Style.ColorScheme = ColorScheme.Coral;
						break;
					case "DarkForest":
						this.barSample.Style.ColorScheme = ColorScheme.DarkForest;
						break;
					case "DarkWood":
						this.barSample.Style.ColorScheme = ColorScheme.DarkWood;
						break;
					case "DeepSea":
						this.barSample.Style.ColorScheme = ColorScheme.DeepSea;
						break;
					case "Forest":
						this.barSample.Style.ColorScheme = ColorScheme.Forest;
						break;
					case "Gold":
						this.barSample.Style.ColorScheme = ColorScheme.Gold;
						break;
					case "GoldRose":
						this.barSample.Style.ColorScheme = ColorScheme.GoldRose;
						break;
					case "Lily":
						this.barSample.Style.ColorScheme = ColorScheme.Lily;
						break;
					case "Metalic":
						this.barSample.Style.ColorScheme = ColorScheme.Metalic;
						break;
					case "Midnight":
						this.barSample.Style.ColorScheme = ColorScheme.Midnight;
						break;
					case "Rose":
						this.barSample.Style.ColorScheme = ColorScheme.Rose;
						break;
					case "Sand":
						this.barSample.Style.ColorScheme = ColorScheme.Sand;
						break;
					case "Sea":
						this.barSample.Style.ColorScheme = ColorScheme.Sea;
						break;
					case "Silver":
						this.barSample.Style.ColorScheme = ColorScheme.Silver;
						break;
					case "Strawberry":
						this.barSample.Style.ColorScheme = ColorScheme.Strawberry;
						break;
					case "Sunset":
						this.barSample.Style.ColorScheme = ColorScheme.Sunset;
						break;
					case "Vinegar":
						this.barSample.Style.ColorScheme = ColorScheme.Vinegar;
						break;
					case "Violet":
						this.barSample.Style.ColorScheme = ColorScheme.Violet;
						break;
					case "Wood":
						this.barSample.Style.ColorScheme = ColorScheme.Wood;
						break;
					case "Sky":
						this.barSample.Style.ColorScheme = ColorScheme.Sky;
						break;
					// Covers "Default" and any text that is not a scheme name.
					default:
						this.barSample.Style.ColorScheme = ColorScheme.Default;
						break;
				}
			}
		}

		/// <summary>
		/// Switches transparent mode on the bar, each of its groups and each page in those groups,
		/// and enables the transparency slider to match.
		/// </summary>
		private void transparentMode_CheckedChanged(object sender, System.EventArgs e)
		{
			this.barSample.TransparentMode = this.transparentMode.Checked;
			this.transparency.Enabled = this.transparentMode.Checked;
			// Only groups currently in barSample get the flag. Groups added later start with their
			// own default setting.
			foreach (Group g in this.barSample.Groups)
			{
				g.TransparentMode = this.transparentMode.Checked;
				foreach (Page page in g.Pages)
				{
					page.TransparentMode = this.transparentMode.Checked;
				}
			}
			// Refreshes the group controls so groupTransMode shows the selected group's new state.
			if (this.barSample.SelectedGroup != null)
				UpdateParams();
		}

		/// <summary>
		/// Pushes the slider value (0 to 100) to every group and page first, and to the bar itself
		/// last.
		/// </summary>
		private void transparency_Scroll(object sender, System.EventArgs e)
		{
			foreach (Group g in this.barSample.Groups)
			{
				g.Transparency = this.transparency.Value;
				foreach (Page page in g.Pages)
				{
					page.Transparency = this.transparency.Value;
				}
			}
			// Both this slider and groupTransparency write the bar's Transparency, so the last one
			// moved decides the value.
			this.barSample.Transparency = this.transparency.Value;
		}

		/// <summary>
		/// Loads a background image for barSample through the same file dialog setup as
		/// chooseImage_Click.
		/// </summary>
		private void chooseBackImage_Click(object sender, System.EventArgs e)
		{
			System.IO.Stream myStream;
			OpenFileDialog openFileDialog1 = new OpenFileDialog();
			openFileDialog1.InitialDirectory = "c:\\" ;
			openFileDialog1.Filter = "All image files (*.bmp;*.gif;*.jpg;*.jpeg;*.ico;*.png)|*.bmp;*.gif;*.jpg;*.jpeg;*.ico;*.png";
			openFileDialog1.FilterIndex = 0 ;
			openFileDialog1.RestoreDirectory = true ;
			// Only an OK result goes on. Cancel leaves the current image and the "(none)" or
			// earlier path in place.
			if(openFileDialog1.ShowDialog() == DialogResult.OK)
			{
				if((myStream = openFileDialog1.OpenFile()) != null)
				{
					// The chosen file's path is shown in the read-only text box next to the
					// button.
					// The bar gets a copy of the image, so that the file is closed at once.
					using (myStream)
					using (Image picked = Image.FromStream(myStream))
						this.barSample.BackgroundImage = new Bitmap(picked);
					this.backImage.Text = openFileDialog1.FileName;
				}
			}
		}

		/// <summary>
		/// Sets the bar's appearance. Only the Horizontal appearance enables the tab strip checkbox
		/// and the tab mode combo.
		/// </summary>
		private void appearance_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (this.barSample.Style != null)
			{
				// Stays false for Vertical, Selection, ToolWindow and any unmatched text, which
				// also disables both tab controls.
				bool tabStripVisible = false;
				switch(this.appearance.SelectedItem.ToString())
				{
					case "Horizontal":
						tabStripVisible = true;
						this.barSample.Style.Appearance = ControlAppearance.Horizontal;
						break;
					case "Selection":
						this.barSample.Style.Appearance = ControlAppearance.Selection;
						break;
					case "ToolWindow":
						this.barSample.Style.Appearance = ControlAppearance.ToolWindow;
						break;
					default:
						this.barSample.Style.Appearance = ControlAppearance.Vertical;
						break;

				}
				// tabMode is enabled here even when tabStrip is unchecked. tabStrip_CheckedChanged
				// enables and disables it again when that box is toggled.
				this.tabStrip.Enabled = tabStripVisible; 
				this.tabMode.Enabled = tabStripVisible; 
			}
		}

		/// <summary>
		/// Returns true only when every character is an ASCII digit 0–9. For example, "12" gives
		/// true, while "12a" gives false at 'a'.
		/// </summary>
		private bool IsNumber(string strNum)
		{
			bool result = true;
			// An empty string skips the loop and returns true, which is why every caller checks
			// Length > 0 first.
			for (int i=0; i<strNum.Length; i++)
			{
				switch(strNum[i])
				{
					case '0':
					case '1':
					case '2':
					case '3':
					case '4':
					case '5':
					case '6':
					case '7':
					case '8':
					case '9':
						result = true;
						break;
					default:
						result = false;
						break;
				}
				// Stops at the first non-digit. A minus sign also counts as a non-digit, so "-1"
				// gives false.
				if (!result) return result;
			}
			// Reached only when all characters were digits, or when the string was empty.
			return result;
		}
		
		/// <summary>
		/// Validates the group padding box and applies it to barSample's style. Digit strings from
		/// 0 to 255 are used as they are, while larger values and non-digit text reset the box to
		/// "3".
		/// </summary>
		private void padding_TextChanged(object sender, System.EventArgs e)
		{
			// Also the value applied when the box is empty, without changing its text.
			int value = 3;
			// Setting Text inside this handler raises TextChanged again, so after a reset the
			// handler runs once more on "3".
			if (this.padding.Text.Length > 0)
			{
				if (IsNumber(this.padding.Text))
				{
					// At most three digits (MaxLength 3), so the value is at most 999 and always
					// fits Int16.
					value = System.Convert.ToInt16(this.padding.Text);
					// For example, "300" shows the message, puts "3" back in the box and applies
					// 3.
					if (value < 0 || value > 255)
					{
						MessageBox.Show(this, "Only values from 0 to 255 are valid.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
						this.padding.Text = "3";
						value = 3;
					}
				}
				else
				{
					// For non-digit text the box is reset, and the starting value 3 is applied
					// below.
					this.padding.Text = "3"; 
				}
			}
			// A null Style skips the update, but the box has still been checked and reset.
			if (this.barSample.Style != null)
				this.barSample.Style.GroupPadding = value;
		}

		/// <summary>
		/// Same rules as padding_TextChanged, with default 2 and applied as GroupSpacing. For
		/// example, "999" shows the message and resets the box to "2".
		/// </summary>
		private void spacing_TextChanged(object sender, System.EventArgs e)
		{
			int value = 2;
			if (this.spacing.Text.Length > 0)
			{
				if (IsNumber(this.spacing.Text))
				{
					value = System.Convert.ToInt16(this.spacing.Text);
					if (value < 0 || value > 255)
					{
						MessageBox.Show(this, "Only values from 0 to 255 are valid.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
						this.spacing.Text = "2";
						value = 2;
					}
				}
				else
				{
					this.spacing.Text = "2"; 
				}
			}
			if (this.barSample.Style != null)
				this.barSample.Style.GroupSpacing = value;
		}

		/// <summary>
		/// Shows or hides the bar's tab strip.
		/// </summary>
		private void tabStrip_CheckedChanged(object sender, System.EventArgs e)
		{
			this.barSample.TabStrip = this.tabStrip.Checked;
			// The tab mode combo is usable only while the tab strip is on.
			this.tabMode.Enabled = this.tabStrip.Checked; 
		}

		/// <summary>
		/// Maps the combo text to the bar's TabMode. "AutoSized" and any unmatched text select
		/// AutoSized.
		/// </summary>
		private void tabMode_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			switch(this.tabMode.SelectedItem.ToString())
			{
				case "Compressed":
					this.barSample.TabMode = TabMode.Compressed;
					break;
				case "Justified":
					this.barSample.TabMode = TabMode.Justified;
					break;
				default:
					this.barSample.TabMode = TabMode.AutoSized;
					break;
			}
		}

		/// <summary>
		/// Validates the bar-level image index and sets it on every group. For example, with 10
		/// images the valid range is -1 to 9, so "12" shows "from -1 to 9" and falls back to -1.
		/// </summary>
		private void imageIndex_TextChanged(object sender, System.EventArgs e)
		{
			int value = -1;
			if (this.imageIndex.Text.Length > 0)
			{
				if (IsNumber(this.imageIndex.Text))
				{
					value = System.Convert.ToInt16(this.imageIndex.Text);
					// With an empty image list, Count-1 is -1, so any digit string fails this
					// check and -1 is used.
					if (value < -1 || value > this.imageList1.Images.Count-1)
					{
						MessageBox.Show(this, "Only values from -1 to "+(this.imageList1.Images.Count-1).ToString()+" are valid.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
						this.imageIndex.Text = "-1";
						value = -1;
					}
				}
				else
				{
					// Typed negative numbers land here because IsNumber rejects the minus sign.
					// The box shows "-1" again and -1 is applied.
					this.imageIndex.Text = "-1"; 
				}
			}
			// Every group gets the same index, which replaces any per-group index set through
			// groupImageIndex.
			foreach (Group g in this.barSample.Groups) g.ImageIndex = value;
		}

		/// <summary>
		/// Copies the selected group's state into the group controls on the Behavior page. Each
		/// assignment can raise that control's change handler, which writes the same value back to
		/// the group.
		/// </summary>
		private void UpdateParams()
		{
			if (this.barSample.SelectedGroup != null)
			{
				this.groupCaption.Text = this.barSample.SelectedGroup.Text;
				// Comes before the style values are loaded. groupTransparency.Value must stay
				// within 0–100, the slider's range.
				this.groupTransMode.Checked = this.barSample.SelectedGroup.TransparentMode;
				this.groupTransparency.Value = this.barSample.SelectedGroup.Transparency;
				this.styleParent.Checked = this.barSample.SelectedGroup.StyleFromParent;
				// A group with its own style shows its own values and enables the style box. A
				// group that inherits shows the bar's GroupStyle values, and the box keeps its
				// previous enabled state.
				if (!this.styleParent.Checked)
				{
					this.groupStyle.Enabled = true;
					if (this.barSample.SelectedGroup.Style != null)
					{
						if (this.barSample.SelectedGroup.Style.BackgroundStyle != null)
							this.groupFillStyle.SelectedItem = this.barSample.SelectedGroup.Style.BackgroundStyle.FillStyle.ToString();
						this.groupColorScheme.SelectedItem = this.barSample.SelectedGroup.Style.ColorScheme.ToString();
						this.orientation.SelectedItem = this.barSample.SelectedGroup.Style.Orientation.ToString();
						this.pagePadding.Text = this.barSample.SelectedGroup.Style.PagePadding.ToString();
						this.pageSpacing.Text = this.barSample.SelectedGroup.Style.PageSpacing.ToString();
					}
				}
				else
				{
					// Inherited values are loaded only when the bar's Style, its GroupStyle and
					// that GroupStyle's BackgroundStyle all exist. Otherwise the controls keep
					// their old contents.
					if (this.barSample.Style != null)
						if (this.barSample.Style.GroupStyle != null)
							if (this.barSample.Style.GroupStyle.BackgroundStyle != null)
							{
								if (this.barSample.Style.GroupStyle.BackgroundStyle != null)
									this.groupFillStyle.SelectedItem = this.barSample.Style.GroupStyle.BackgroundStyle.FillStyle.ToString();
								this.groupColorScheme.SelectedItem = this.barSample.Style.GroupStyle.ColorScheme.ToString();
								this.orientation.SelectedItem = this.barSample.Style.GroupStyle.Orientation.ToString();
								this.pagePadding.Text = this.barSample.Style.GroupStyle.PagePadding.ToString();
								this.pageSpacing.Text = this.barSample.Style.GroupStyle.PageSpacing.ToString();
							}
				}
				// Tab strip and tab mode are set for both cases, since they belong to the group
				// and not to its style.
				this.groupTabStrip.Checked = this.barSample.SelectedGroup.TabStrip;
				this.groupTabMode.SelectedItem = this.barSample.SelectedGroup.TabMode.ToString();
			}
		}

		/// <summary>
		/// Opens the settings on the Appearance page, then fills the group list.
		/// </summary>
		private void Form1_Load(object sender, System.EventArgs e)
		{
			// Selecting the page before filling the combo means the group controls are first
			// filled while Appearance is showing.
			this.groupFeatures.SelectedPage = this.pageAppearance;
			// Filling selGroup and selecting the current group raises
			// selGroup_SelectedIndexChanged, which runs UpdateParams for the first time.
			UpdateSettings();
		}

		/// <summary>
		/// Rebuilds selGroup from barSample's groups in their collection order and reselects the
		/// bar's current group by caption.
		/// </summary>
		private void UpdateSettings()
		{
			// Clearing first keeps removed or renamed groups from staying in the list.
			this.selGroup.Items.Clear();
			foreach (Group g in this.barSample.Groups)
				this.selGroup.Items.Add(g.Text);
			// With no selected group, the combo is asked for "(none)", the text it starts with,
			// which is not one of the group captions added above.
			if (this.barSample.SelectedGroup != null)
				this.selGroup.SelectedItem = this.barSample.SelectedGroup.Text;
			else 
				this.selGroup.SelectedItem = "(none)";
		}

		/// <summary>
		/// The speed combo is usable only while animation is on.
		/// </summary>
		private void animation_CheckedChanged(object sender, System.EventArgs e)
		{
			this.barSample.Animation = this.animation.Checked;
			this.animSpeed.Enabled = this.animation.Checked;
		}

		/// <summary>
		/// Maps the combo text to the animation speed. "Normal" and any unmatched text select
		/// Normal.
		/// </summary>
		private void animSpeed_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			switch(this.animSpeed.SelectedItem.ToString())
			{
				case "Slow":
					this.barSample.AnimationSpeed = AnimationSpeed.Slow;
					break;
				case "Fast":
					this.barSample.AnimationSpeed = AnimationSpeed.Fast;
					break;
				default:
					this.barSample.AnimationSpeed = AnimationSpeed.Normal;
					break;
			}
		}

		/// <summary>
		/// Selects the first group whose caption equals the combo text, then refreshes the group
		/// controls.
		/// </summary>
		private void selGroup_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Captions are not unique. With two groups named "group3", the first one in the
			// collection is always the one selected.
			foreach (Group g in this.barSample.Groups)
				if (g.Text == this.selGroup.SelectedItem.ToString()) 
				{
					this.barSample.SelectedGroup = g;
					break;
				}
			// Runs even when no caption matched, and then shows whatever group was already
			// selected.
			UpdateParams();
		}
		/// <summary>
		/// Renames the selected group as the user types, then rebuilds the group list so it shows
		/// the new caption.
		/// </summary>
		private void groupCaption_TextChanged(object sender, System.EventArgs e)
		{
			if (this.barSample.SelectedGroup != null)
				this.barSample.SelectedGroup.Text = this.groupCaption.Text;
			// UpdateSettings reselects the renamed group by its new caption. If another group has
			// the same caption and comes earlier, that group is selected instead.
			UpdateSettings();
		}


		/// <summary>
		/// Validates and sets the image index of the selected group only. The rules and range are
		/// the same as in imageIndex_TextChanged.
		/// </summary>
		private void groupImageIndex_TextChanged(object sender, System.EventArgs e)
		{
			if (this.barSample.SelectedGroup != null)
			{
				int value = -1;
				if (this.groupImageIndex.Text.Length > 0)
				{
					if (IsNumber(this.groupImageIndex.Text))
					{
						value = System.Convert.ToInt16(this.groupImageIndex.Text);
						if (value < -1 || value > this.imageList1.Images.Count-1)
						{
							MessageBox.Show(this, "Only values from -1 to "+(this.imageList1.Images.Count-1).ToString()+" are valid.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
							this.groupImageIndex.Text = "-1";
							value = -1;
						}
					}
					else
					{
						this.groupImageIndex.Text = "-1"; 
					}
				}
				// Also runs for an empty box, which sets -1 without changing the text.
				this.barSample.SelectedGroup.ImageIndex = value;
			}
		}

		/// <summary>
		/// Switches whether the selected group takes its style from the bar, and reloads the style
		/// controls from the source now in use.
		/// </summary>
		private void styleParent_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.barSample.SelectedGroup != null)
			{
				this.barSample.SelectedGroup.StyleFromParent = this.styleParent.Checked;
				// The style box is editable only while the group has its own style.
				this.groupStyle.Enabled = !this.styleParent.Checked;
				// The group's own Style is read whenever it exists, even when the group now
				// inherits. Only a null Style falls back to the bar's GroupStyle values.
				if (this.barSample.SelectedGroup.Style != null)
				{
					if (this.barSample.SelectedGroup.Style.BackgroundStyle != null)
						this.groupFillStyle.SelectedItem = this.barSample.SelectedGroup.Style.BackgroundStyle.FillStyle.ToString();
					this.groupColorScheme.SelectedItem = this.barSample.SelectedGroup.Style.ColorScheme.ToString();
					this.orientation.SelectedItem = this.barSample.SelectedGroup.Style.Orientation.ToString();
					this.pagePadding.Text = this.barSample.SelectedGroup.Style.PagePadding.ToString();
					this.pageSpacing.Text = this.barSample.SelectedGroup.Style.PageSpacing.ToString();
				}
				else
				{
					// Unlike UpdateParams, this fallback does not need a BackgroundStyle. Only the
					// fill style line is skipped when it is missing.
					if (this.barSample.Style != null)
						if (this.barSample.Style.GroupStyle != null)
							{
								if (this.barSample.Style.GroupStyle.BackgroundStyle != null)
									this.groupFillStyle.SelectedItem = this.barSample.Style.GroupStyle.BackgroundStyle.FillStyle.ToString();
								this.groupColorScheme.SelectedItem = this.barSample.Style.GroupStyle.ColorScheme.ToString();
								this.orientation.SelectedItem = this.barSample.Style.GroupStyle.Orientation.ToString();
								this.pagePadding.Text = this.barSample.Style.GroupStyle.PagePadding.ToString();
								this.pageSpacing.Text = this.barSample.Style.GroupStyle.PageSpacing.ToString();
							}
				}
			}
		}

		/// <summary>
		/// Switches transparent mode on the selected group and each of its pages, and enables the
		/// group slider to match.
		/// </summary>
		private void groupTransMode_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.barSample.SelectedGroup != null)
			{
				this.barSample.SelectedGroup.TransparentMode = this.groupTransMode.Checked;
				this.groupTransparency.Enabled = this.groupTransMode.Checked;
				// Only pages that exist now are changed, and other groups keep their own setting.
				foreach (Page page in this.barSample.SelectedGroup.Pages)
				{
					page.TransparentMode = this.groupTransMode.Checked;
				}
			}
		}

		/// <summary>
		/// Sets the same transparency on the bar, the selected group and each page of that group.
		/// </summary>
		private void groupTransparency_Scroll(object sender, System.EventArgs e)
		{
			if (this.barSample.SelectedGroup != null)
			{
				// The bar's Transparency is also overwritten here, so moving this slider changes
				// what transparency_Scroll last set.
				this.barSample.Transparency = this.groupTransparency.Value;
				this.barSample.SelectedGroup.Transparency = this.groupTransparency.Value;
				foreach (Page page in this.barSample.SelectedGroup.Pages)
				{
					page.Transparency = this.groupTransparency.Value;
				}
			}
		}

		/// <summary>
		/// Applies one fill style to the selected group's own style tree: background, header states
		/// and buttons, tabs, tab strip buttons and page styles. Each level is checked for null
		/// first.
		/// </summary>
		private void groupFillStyle_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (this.barSample.SelectedGroup != null)
				if (this.barSample.SelectedGroup.Style != null)
				{
					FillStyle fs = FillStyle.Flat;
					switch(this.groupFillStyle.SelectedItem.ToString())
					{
						case "Vertical":
							fs = FillStyle.Vertical;
							break;
						case "BackwardVertical":
							fs = FillStyle.BackwardVertical;
							break;
						case "Horizontal":
							fs = FillStyle.Horizontal;
							break;
						case "BackwardHorizontal":
							fs = FillStyle.BackwardHorizontal;
							break;
						case "ForwardDiagonal":
							fs = FillStyle.ForwardDiagonal;
							break;
						case "BackwardDiagonal":
							fs = FillStyle.BackwardDiagonal;
							break;
						default:
							fs = FillStyle.Flat;
							break;
					}

					if (this.barSample.SelectedGroup.Style.BackgroundStyle != null)
						this.barSample.SelectedGroup.Style.BackgroundStyle.FillStyle = fs;
					if (this.barSample.SelectedGroup.Style.HeaderStyle != null)
					{
						if (this.barSample.SelectedGroup.Style.HeaderStyle.NormalStyle != null && this.barSample.SelectedGroup.Style.HeaderStyle.NormalStyle.BackgroundStyle != null)
						{
							this.barSample.SelectedGroup.Style.HeaderStyle.NormalStyle.BackgroundStyle.FillStyle = fs;
							if (this.barSample.SelectedGroup.Style.HeaderStyle.NormalStyle.ButtonStyle != null)
							{
								if (this.barSample.SelectedGroup.Style.HeaderStyle.NormalStyle.ButtonStyle.NormalStyle != null)
									this.barSample.SelectedGroup.Style.HeaderStyle.NormalStyle.ButtonStyle.NormalStyle.FillStyle = fs;
								if (this.barSample.SelectedGroup.Style.HeaderStyle.NormalStyle.ButtonStyle.HoverStyle != null)
									this.barSample.SelectedGroup.Style.HeaderStyle.NormalStyle.ButtonStyle.HoverStyle.FillStyle = fs;
							}
						}
						if (this.barSample.SelectedGroup.Style.HeaderStyle.HoverStyle != null && this.barSample.SelectedGroup.Style.HeaderStyle.HoverStyle.BackgroundStyle != null)
						{
							this.barSample.SelectedGroup.Style.HeaderStyle.HoverStyle.BackgroundStyle.FillStyle = fs;
							if (this.barSample.SelectedGroup.Style.HeaderStyle.HoverStyle.ButtonStyle != null)
							{
								if (this.barSample.SelectedGroup.Style.HeaderStyle.HoverStyle.ButtonStyle.NormalStyle != null)
									this.barSample.SelectedGroup.Style.HeaderStyle.HoverStyle.ButtonStyle.NormalStyle.FillStyle = fs;
								if (this.barSample.SelectedGroup.Style.HeaderStyle.HoverStyle.ButtonStyle.HoverStyle != null)
									this.barSample.SelectedGroup.Style.HeaderStyle.HoverStyle.ButtonStyle.HoverStyle.FillStyle = fs;
							}
						}
						if (this.barSample.SelectedGroup.Style.HeaderStyle.SelectedStyle != null && this.barSample.SelectedGroup.Style.HeaderStyle.SelectedStyle.BackgroundStyle != null)
						{
							this.barSample.SelectedGroup.Style.HeaderStyle.SelectedStyle.BackgroundStyle.FillStyle = fs;
							if (this.barSample.SelectedGroup.Style.HeaderStyle.SelectedStyle.ButtonStyle != null)
							{
								if (this.barSample.SelectedGroup.Style.HeaderStyle.SelectedStyle.ButtonStyle.NormalStyle != null)
									this.barSample.SelectedGroup.Style.HeaderStyle.SelectedStyle.ButtonStyle.NormalStyle.FillStyle = fs;
								if (this.barSample.SelectedGroup.Style.HeaderStyle.SelectedStyle.ButtonStyle.HoverStyle != null)
									this.barSample.SelectedGroup.Style.HeaderStyle.SelectedStyle.ButtonStyle.HoverStyle.FillStyle = fs;
							}
						}
					}
					// Group tabs have normal, hover, selected and disabled states, and all four
					// are set.
					if (this.barSample.SelectedGroup.Style.TabStyle != null)
					{
						if (this.barSample.SelectedGroup.Style.TabStyle.NormalStyle != null)
							this.barSample.SelectedGroup.Style.TabStyle.NormalStyle.FillStyle = fs;
						if (this.barSample.SelectedGroup.Style.TabStyle.HoverStyle != null)
							this.barSample.SelectedGroup.Style.TabStyle.HoverStyle.FillStyle = fs;
						if (this.barSample.SelectedGroup.Style.TabStyle.SelectedStyle != null)
							this.barSample.SelectedGroup.Style.TabStyle.SelectedStyle.FillStyle = fs;
						if (this.barSample.SelectedGroup.Style.TabStyle.DisabledStyle != null)
							this.barSample.SelectedGroup.Style.TabStyle.DisabledStyle.FillStyle = fs;
					}
					if (this.barSample.SelectedGroup.Style.TabStripButtonStyle != null)
					{
						if (this.barSample.SelectedGroup.Style.TabStripButtonStyle.NormalStyle != null)
							this.barSample.SelectedGroup.Style.TabStripButtonStyle.NormalStyle.FillStyle = fs;
						if (this.barSample.SelectedGroup.Style.TabStripButtonStyle.HoverStyle != null)
							this.barSample.SelectedGroup.Style.TabStripButtonStyle.HoverStyle.FillStyle = fs;
						if (this.barSample.SelectedGroup.Style.TabStripButtonStyle.DisabledStyle != null)
							this.barSample.SelectedGroup.Style.TabStripButtonStyle.DisabledStyle.FillStyle = fs;
					}
					// As in fillStyle_SelectedIndexChanged, page styles change only when the group
					// has a selected page.
					if (this.barSample.SelectedGroup.SelectedPage != null)
					{
						if (this.barSample.SelectedGroup.Style.PageStyle != null)
						{
							if (this.barSample.SelectedGroup.Style.PageStyle.BackgroundStyle != null)
								this.barSample.SelectedGroup.Style.PageStyle.BackgroundStyle.FillStyle = fs;
							if (this.barSample.SelectedGroup.Style.PageStyle.TabStyle != null)
							{
								if (this.barSample.SelectedGroup.Style.PageStyle.TabStyle.NormalStyle != null)
									this.barSample.SelectedGroup.Style.PageStyle.TabStyle.NormalStyle.FillStyle = fs;
								if (this.barSample.SelectedGroup.Style.PageStyle.TabStyle.HoverStyle != null)
									this.barSample.SelectedGroup.Style.PageStyle.TabStyle.HoverStyle.FillStyle = fs;
								if (this.barSample.SelectedGroup.Style.PageStyle.TabStyle.SelectedStyle != null)
									this.barSample.SelectedGroup.Style.PageStyle.TabStyle.SelectedStyle.FillStyle = fs;
								if (this.barSample.SelectedGroup.Style.PageStyle.TabStyle.DisabledStyle != null)
									this.barSample.SelectedGroup.Style.PageStyle.TabStyle.DisabledStyle.FillStyle = fs;
							}
						}
					}
				}
		}

		/// <summary>
		/// Maps the combo text to the selected group's own ColorScheme. It does nothing when no
		/// group is selected or the group has no Style.
		/// </summary>
		private void groupColorScheme_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (this.barSample.SelectedGroup != null)
				if (this.barSample.SelectedGroup.Style != null)
				{
					switch(this.groupColorScheme.SelectedItem.ToString())
					{
						case "Carrot":
							this.barSample.SelectedGroup.Style.ColorScheme = ColorScheme.Carrot;
							break;
						case "Coral":
							this.barSample.SelectedGroup.Style.ColorScheme = ColorScheme.Coral;
							break;
						case "DarkForest":
							this.barSample.SelectedGroup.Style.ColorScheme = ColorScheme.DarkForest;
							break;
						case "DarkWood":
							this.barSample.SelectedGroup.Style.ColorScheme = ColorScheme.DarkWood;
							break;
						case "DeepSea":
							this.barSample.SelectedGroup.Style.ColorScheme = ColorScheme.DeepSea;
							break;
						case "Forest":
							this.barSample.SelectedGroup.Style.ColorScheme = ColorScheme.Forest;
							break;
						case "Gold":
							this.barSample.SelectedGroup.Style.ColorScheme = ColorScheme.Gold;
							break;
						case "GoldRose":
							this.barSample.SelectedGroup.Style.ColorScheme = ColorScheme.GoldRose;
							break;
						case "Lily":
							this.barSample.SelectedGroup.Style.ColorScheme = ColorScheme.Lily;
							break;
						case "Metalic":
							this.barSample.SelectedGroup.Style.ColorScheme = ColorScheme.Metalic;
							break;
						case "Midnight":
							this.barSample.SelectedGroup.Style.ColorScheme = ColorScheme.Midnight;
							break;
						case "Rose":
							this.barSample.SelectedGroup.Style.ColorScheme = ColorScheme.Rose;
							break;
						case "Sand":
							this.barSample.SelectedGroup.Style.ColorScheme = ColorScheme.Sand;
							break;
						case "Sea":
							this.barSample.SelectedGroup.Style.ColorScheme = ColorScheme.Sea;
							break;
						case "Silver":
							this.barSample.SelectedGroup.Style.ColorScheme = ColorScheme.Silver;
							break;
						case "Strawberry":
							this.barSample.SelectedGroup.Style.ColorScheme = ColorScheme.Strawberry;
							break;
						case "Sunset":
							this.barSample.SelectedGroup.Style.ColorScheme = ColorScheme.Sunset;
							break;
						case "Vinegar":
							this.barSample.SelectedGroup.Style.ColorScheme = ColorScheme.Vinegar;
							break;
						case "Violet":
							this.barSample.SelectedGroup.Style.ColorScheme = ColorScheme.Violet;
							break;
						case "Wood":
							this.barSample.SelectedGroup.Style.ColorScheme = ColorScheme.Wood;
							break;
						case "Sky":
							this.barSample.SelectedGroup.Style.ColorScheme = ColorScheme.Sky;
							break;
						default:
							this.barSample.SelectedGroup.Style.ColorScheme = ColorScheme.Default;
							break;
					}
				}
		}

		/// <summary>
		/// Maps the combo text to the tab orientation of the selected group's style. "Top" and any
		/// unmatched text select Top.
		/// </summary>
		private void orientation_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (this.barSample.SelectedGroup != null)
				if (this.barSample.SelectedGroup.Style != null)
				{
					switch(this.orientation.SelectedItem.ToString())
					{
						case "Left":
							this.barSample.SelectedGroup.Style.Orientation = TabOrientation.Left;
							break;
						case "Right":
							this.barSample.SelectedGroup.Style.Orientation = TabOrientation.Right;
							break;
						case "Bottom":
							this.barSample.SelectedGroup.Style.Orientation = TabOrientation.Bottom;
							break;
						default:
							this.barSample.SelectedGroup.Style.Orientation = TabOrientation.Top;
							break;
					}
				}
		}

		/// <summary>
		/// Same validation as padding_TextChanged, with default 3, applied as PagePadding of the
		/// selected group's style. Nothing is checked or reset while no group is selected.
		/// </summary>
		private void pagePadding_TextChanged(object sender, System.EventArgs e)
		{
			if (this.barSample.SelectedGroup != null)
			{
				int value = 3;
				if (this.pagePadding.Text.Length > 0)
				{
					if (IsNumber(this.pagePadding.Text))
					{
						value = System.Convert.ToInt16(this.pagePadding.Text);
						if (value < 0 || value > 255)
						{
							MessageBox.Show(this, "Only values from 0 to 255 are valid.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
							this.pagePadding.Text = "3";
							value = 3;
						}
					}
					else
					{
						this.pagePadding.Text = "3"; 
					}
				}
				if (this.barSample.SelectedGroup.Style != null)
					this.barSample.SelectedGroup.Style.PagePadding = value;
			}
		}

		/// <summary>
		/// Same validation with default 2, applied as PageSpacing of the selected group's style. It
		/// only runs while a group is selected.
		/// </summary>
		private void pageSpacing_TextChanged(object sender, System.EventArgs e)
		{
			if (this.barSample.SelectedGroup != null)
			{
				int value = 2;
				if (this.pageSpacing.Text.Length > 0)
				{
					if (IsNumber(this.pageSpacing.Text))
					{
						value = System.Convert.ToInt16(this.pageSpacing.Text);
						if (value < 0 || value > 255)
						{
							MessageBox.Show(this, "Only values from 0 to 255 are valid.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
							this.pageSpacing.Text = "2";
							value = 2;
						}
					}
					else
					{
						this.pageSpacing.Text = "2"; 
					}
				}
				if (this.barSample.SelectedGroup.Style != null)
					this.barSample.SelectedGroup.Style.PageSpacing = value;
			}
		}

		/// <summary>
		/// Shows or hides the selected group's tab strip.
		/// </summary>
		private void groupTabStrip_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.barSample.SelectedGroup != null)
				this.barSample.SelectedGroup.TabStrip = this.groupTabStrip.Checked;
			// Enables or disables the tab mode combo even when no group is selected.
			this.groupTabMode.Enabled = this.groupTabStrip.Checked;
		}

		/// <summary>
		/// Maps the combo text to the selected group's TabMode. "AutoSized" and any unmatched text
		/// select AutoSized.
		/// </summary>
		private void groupTabMode_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (this.barSample.SelectedGroup != null)
			{
				switch(this.groupTabMode.SelectedItem.ToString())
				{
					case "Compressed":
						this.barSample.SelectedGroup.TabMode = TabMode.Compressed;
						break;
					case "Justified":
						this.barSample.SelectedGroup.TabMode = TabMode.Justified;
						break;
					default:
						this.barSample.SelectedGroup.TabMode = TabMode.AutoSized;
						break;
				}
			}
		}

		/// <summary>
		/// Validates a page image index with the same -1 to Count-1 rule as the other index boxes.
		/// </summary>
		private void tabsImageIndex_TextChanged(object sender, System.EventArgs e)
		{
			if (this.barSample.SelectedGroup != null)
			{
				int value = -1;
				if (this.tabsImageIndex.Text.Length > 0)
				{
					if (IsNumber(this.tabsImageIndex.Text))
					{
						value = System.Convert.ToInt16(this.tabsImageIndex.Text);
						if (value < -1 || value > this.imageList1.Images.Count-1)
						{
							MessageBox.Show(this, "Only values from -1 to "+(this.imageList1.Images.Count-1).ToString()+" are valid.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
							this.tabsImageIndex.Text = "-1";
							value = -1;
						}
					}
					else
					{
						this.tabsImageIndex.Text = "-1"; 
					}
				}

				// The same index is given to every page of the selected group.
				foreach (Page page in this.barSample.SelectedGroup.Pages) page.ImageIndex = value;
			}
		}

		/// <summary>
		/// Creates a group with one page, wires it to the shared logging handlers, adds it to
		/// barSample and refreshes the layout and the group list.
		/// </summary>
		private void addGroup_Click(object sender, System.EventArgs e)
		{
			Group g = new Group();
			// Named from the current count. For example, with two groups the new one is "group3".
			// After a removal the name can repeat an existing caption: from group1–group3,
			// removing group1 and adding gives a second "group3".
			g.Text = "group"+(this.barSample.Groups.Count+1).ToString();
			g.StyleFromParent = true;
			g.ImageList = this.imageList1;
			// The same four handlers the designer wires for group1 and group2, so added groups
			// show up in the log in the same way.
			g.GroupCollapsing += new CancelableCollectorEventHandler(group_GroupCollapsing);
			g.GroupCollapsed += new CollectorEventHandler(group_GroupCollapsed);
			g.GroupExpanding += new CancelableCollectorEventHandler(group_GroupExpanding);
			g.GroupExpanded += new CollectorEventHandler(group_GroupExpanded);
			Page p = new Page();
			p.Text = "page1";
			p.StyleFromParent = true;
			// The page is added before the group joins the bar, so the group already has a page
			// when GroupAdding and GroupAdded are logged.
			g.Pages.Add(p);
			this.barSample.Groups.Add(g);
			// Recomputes the bar's layout so the new group is shown.
			this.barSample.UpdateLayout();
			// Adds the new caption to selGroup and reselects the bar's current group.
			UpdateSettings();
		}

		/// <summary>
		/// Removes the selected group after detaching the logging handlers that were attached to
		/// it.
		/// </summary>
		private void removeGroup_Click(object sender, System.EventArgs e)
		{
			if (this.barSample.SelectedGroup != null)
			{
				Group g = this.barSample.SelectedGroup;
				// New delegate instances still detach the handlers, because delegates with the
				// same target and method compare equal.
				g.GroupCollapsing -= new CancelableCollectorEventHandler(group_GroupCollapsing);
				g.GroupCollapsed -= new CollectorEventHandler(group_GroupCollapsed);
				g.GroupExpanding -= new CancelableCollectorEventHandler(group_GroupExpanding);
				g.GroupExpanded -= new CollectorEventHandler(group_GroupExpanded);
				// Raises GroupRemoving and GroupRemoved, which the log records.
				this.barSample.Groups.Remove(this.barSample.SelectedGroup);
			}
			// Runs even when nothing was removed, and then just rebuilds the group list.
			UpdateSettings();
		}

		/// <summary>
		/// Removes every group from barSample and rebuilds the group list, which leaves selGroup
		/// with no captions.
		/// </summary>
		private void clearGroups_Click(object sender, System.EventArgs e)
		{
			// The logging handlers stay attached to the removed groups.
			this.barSample.Groups.Clear();
			UpdateSettings();
		}
	}
}
