// Stand-in for the bar library's Group control (no registry serves that library), written from
// the calls in src/Form1.cs and shared/design.md: a header with caption, image and buttons, page
// tabs on the side its style names, and the selected page in the rest.
namespace LidorSystems.Collector
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using LidorSystems.Collector.Style;

	/// <summary>The pages of a group; adding one puts it into the group.</summary>
	public class PageCollection : IEnumerable
	{
		private readonly Group group;
		internal readonly List<Page> List = new List<Page>();

		internal PageCollection(Group group)
		{
			this.group = group;
		}

		public void Add(Page page)
		{
			if (this.List.Contains(page))
				return;
			this.List.Add(page);
			if (!this.group.Controls.Contains(page))
				this.group.Controls.Add(page);
			if (this.group.SelectedPage == null)
				this.group.SelectedPage = page;
			else
				this.group.UpdateLayout();
		}

		public void AddRange(Page[] pages)
		{
			foreach (Page page in pages)
				this.Add(page);
		}

		public IEnumerator GetEnumerator()
		{
			return this.List.GetEnumerator();
		}
	}

	public class Group : Control, ISupportInitialize, IBody
	{
		private bool expanded = true;
		private bool styleFromParent;
		private bool tabStrip = true;
		private TabMode tabMode = TabMode.AutoSized;
		private ImageList imageList;
		private int imageIndex = -1;
		private bool transparentMode;
		private int transparency;
		private BorderStyle borderStyle = BorderStyle.None;
		private Page selectedPage;
		private int initializing;

		// Places that the mouse acts on, found by UpdateLayout.
		internal Rectangle HeaderRect { get; private set; }
		internal Rectangle CloseRect { get; private set; }
		internal Rectangle MenuRect { get; private set; }
		internal readonly Dictionary<Page, Rectangle> Tabs = new Dictionary<Page, Rectangle>();
		private Point mouse = new Point(-1, -1);
		private Point pressedAt = new Point(-1, -1);

		public Group()
		{
			this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
			this.Pages = new PageCollection(this);
			this.Style = new GroupStyle();
			this.Style.Changed += delegate { this.Relayout(); };
		}

		public event CancelableCollectorEventHandler GroupExpanding;
		public event CollectorEventHandler GroupExpanded;
		public event CancelableCollectorEventHandler GroupCollapsing;
		public event CollectorEventHandler GroupCollapsed;

		/// <summary>The bar that holds this group, set by the bar's Groups.</summary>
		internal Bar Bar { get; set; }

		public PageCollection Pages { get; }

		/// <summary>The group's own style, used while StyleFromParent is off.</summary>
		public GroupStyle Style { get; }

		/// <summary>Kept as set.</summary>
		public DockStyle DockStyle { get; set; }

		public BorderStyle BorderStyle
		{
			get { return this.borderStyle; }
			set { this.borderStyle = value; this.Relayout(); }
		}

		/// <summary>Raises GroupExpanding or GroupCollapsing (cancelable), then GroupExpanded or GroupCollapsed.</summary>
		public bool Expanded
		{
			get { return this.expanded; }
			set
			{
				if (value == this.expanded)
					return;
				if (this.initializing > 0)
				{
					this.expanded = value;
					return;
				}
				CancelableCollectorEventArgs ce = new CancelableCollectorEventArgs(this);
				CancelableCollectorEventHandler handler = value ? this.GroupExpanding : this.GroupCollapsing;
				if (handler != null)
					handler(this, ce);
				if (ce.Cancel)
					return;
				if (this.Bar != null)
					this.Bar.Toggle(this, value);
				else
				{
					this.expanded = value;
					this.RaiseToggled();
				}
			}
		}

		public bool StyleFromParent
		{
			get { return this.styleFromParent; }
			set { this.styleFromParent = value; this.Relayout(); }
		}

		/// <summary>The strip of page tabs.</summary>
		public bool TabStrip
		{
			get { return this.tabStrip; }
			set { this.tabStrip = value; this.Relayout(); }
		}

		public TabMode TabMode
		{
			get { return this.tabMode; }
			set { this.tabMode = value; this.Relayout(); }
		}

		/// <summary>The images of this group and its pages; the bar's when none.</summary>
		public ImageList ImageList
		{
			get { return this.imageList; }
			set { this.imageList = value; this.Relayout(); }
		}

		/// <summary>The header's image; -1 for none.</summary>
		public int ImageIndex
		{
			get { return this.imageIndex; }
			set { this.imageIndex = value; this.Relayout(); }
		}

		public bool TransparentMode
		{
			get { return this.transparentMode; }
			set { this.transparentMode = value; this.Invalidate(true); }
		}

		public int Transparency
		{
			get { return this.transparency; }
			set { this.transparency = value; this.Invalidate(true); }
		}

		/// <summary>Only the selected page shows.</summary>
		public Page SelectedPage
		{
			get { return this.selectedPage; }
			set { this.selectedPage = value; this.UpdateLayout(); }
		}

		public void BeginInit()
		{
			this.initializing++;
		}

		public void EndInit()
		{
			this.initializing--;
			this.UpdateLayout();
		}

		/// <summary>The bar's GroupStyle while StyleFromParent is on, else the group's own.</summary>
		internal GroupStyle StyleInForce
		{
			get { return this.styleFromParent && this.Bar != null ? this.Bar.Style.GroupStyle : this.Style; }
		}

		internal void SetExpanded(bool value)
		{
			this.expanded = value;
		}

		internal void RaiseToggled()
		{
			CollectorEventHandler handler = this.expanded ? this.GroupExpanded : this.GroupCollapsed;
			if (handler != null)
				handler(this, new CollectorEventArgs(this));
		}

		private void Relayout()
		{
			if (this.Bar != null)
				this.Bar.UpdateLayout();
			else
				this.UpdateLayout();
		}

		/// <summary>The header (in Vertical and ToolWindow), the page tabs, then the selected page.</summary>
		internal void UpdateLayout()
		{
			if (this.initializing > 0)
				return;
			int border = Painter.BorderWidth(this.borderStyle);
			Rectangle r = Rectangle.Inflate(this.ClientRectangle, -border, -border);
			this.HeaderRect = this.CloseRect = this.MenuRect = Rectangle.Empty;
			this.Tabs.Clear();
			Bar bar = this.Bar;
			GroupStyle style = this.StyleInForce;
			if (bar != null && (bar.Style.Appearance == ControlAppearance.Vertical || bar.Style.Appearance == ControlAppearance.ToolWindow))
			{
				this.HeaderRect = new Rectangle(r.X, r.Y, r.Width, bar.GroupHeaderHeight);
				Rectangle[] buttons = Bar.HeaderButtons(this.HeaderRect, style.CloseButton, style.ContextMenuButton);
				this.CloseRect = buttons[0];
				this.MenuRect = buttons[1];
				r.Y += this.HeaderRect.Height;
				r.Height -= this.HeaderRect.Height;
			}
			List<Page> pages = this.Pages.List;
			if (this.tabStrip && pages.Count > 0 && bar != null)
			{
				Font font = bar.CaptionFont;
				int pad = style.PagePadding;
				bool across = style.Orientation == TabOrientation.Top || style.Orientation == TabOrientation.Bottom;
				int[] natural = new int[pages.Count];
				int height = bar.LineHeight + 2 * pad, side = 0;
				for (int i = 0; i < pages.Count; i++)
				{
					int width = Painter.CaptionWidth(this.ImageOf(pages[i].ImageIndex), pages[i].Text, font, pad);
					natural[i] = across ? width : height;
					side = Math.Max(side, width);
				}
				int thickness = across ? height : side;
				int[] sizes = Painter.SizeTabs(natural, Math.Max(0, across ? r.Width : r.Height), style.PageSpacing, this.tabMode);
				Rectangle strip = r;
				switch (style.Orientation)
				{
					case TabOrientation.Top: strip.Height = thickness; r.Y += thickness; r.Height -= thickness; break;
					case TabOrientation.Bottom: strip.Y = r.Bottom - thickness; strip.Height = thickness; r.Height -= thickness; break;
					case TabOrientation.Left: strip.Width = thickness; r.X += thickness; r.Width -= thickness; break;
					default: strip.X = r.Right - thickness; strip.Width = thickness; r.Width -= thickness; break;
				}
				int at = across ? strip.X : strip.Y;
				for (int i = 0; i < pages.Count; i++)
				{
					this.Tabs[pages[i]] = across ? new Rectangle(at, strip.Y, sizes[i], strip.Height) : new Rectangle(strip.X, at, strip.Width, sizes[i]);
					at += sizes[i] + style.PageSpacing;
				}
			}
			foreach (Page page in pages)
			{
				page.Visible = page == this.selectedPage;
				if (page == this.selectedPage)
					page.Place(new Rectangle(r.X, r.Y, Math.Max(0, r.Width), Math.Max(0, r.Height)));
			}
			this.Invalidate(true);
		}

		internal Image ImageOf(int index)
		{
			return this.Bar != null ? this.Bar.ImageOf(this.imageList, index) : null;
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			this.pressedAt = e.Location;
			if (this.Bar != null && this.HeaderRect.Contains(e.Location) && !this.CloseRect.Contains(e.Location) && !this.MenuRect.Contains(e.Location))
				this.Bar.Press(this, this.ToBar(e.Location));
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);
			this.mouse = e.Location;
			this.Invalidate();
			if (this.Bar != null)
				this.Bar.DragTo(this.ToBar(e.Location));
		}

		protected override void OnMouseLeave(EventArgs e)
		{
			base.OnMouseLeave(e);
			this.mouse = new Point(-1, -1);
			this.Invalidate();
		}

		/// <summary>A click on the close or menu button, the header, or a page tab.</summary>
		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp(e);
			Bar bar = this.Bar;
			Point down = this.pressedAt;
			this.pressedAt = new Point(-1, -1);
			if (bar == null || bar.Release())
				return;
			if (this.CloseRect.Contains(down) && this.CloseRect.Contains(e.Location))
				bar.CloseGroup(this);
			else if (this.MenuRect.Contains(down) && this.MenuRect.Contains(e.Location))
				bar.MenuClick(this);
			else if (this.HeaderRect.Contains(down) && this.HeaderRect.Contains(e.Location))
				bar.HeaderClick(this);
			else
				foreach (KeyValuePair<Page, Rectangle> tab in this.Tabs)
					if (tab.Value.Contains(down) && tab.Value.Contains(e.Location) && tab.Key.Enabled)
					{
						this.SelectedPage = tab.Key;
						break;
					}
		}

		private Point ToBar(Point p)
		{
			return new Point(p.X + this.Left, p.Y + this.Top);
		}

		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);
			this.UpdateLayout();
		}

		protected override void OnTextChanged(EventArgs e)
		{
			base.OnTextChanged(e);
			this.Relayout();
		}

		/// <summary>The group's colours: header ones for headers and tabs, lighter ones for bodies.</summary>
		internal void Colors(bool header, out Color light, out Color dark)
		{
			light = dark = SystemColors.Control;
			if (this.Bar == null)
				return;
			if (header)
				this.Bar.HeaderColors(this.StyleInForce, out light, out dark);
			else
			{
				this.Bar.Colors(this.StyleInForce, out light, out dark);
				dark = light;
				light = Painter.Blend(light, Color.White, 0.5f);
			}
		}

		public void PaintBody(Graphics g)
		{
			Color light, dark;
			this.Colors(false, out light, out dark);
			Painter.Body(g, this, this.transparentMode, this.transparency, this.StyleInForce.BackgroundStyle.FillStyle, light, dark);
		}

		protected override void OnPaintBackground(PaintEventArgs e)
		{
			this.PaintBody(e.Graphics);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			Bar bar = this.Bar;
			if (bar == null)
				return;
			Graphics g = e.Graphics;
			GroupStyle style = this.StyleInForce;
			Color light, dark;
			this.Colors(true, out light, out dark);
			if (!this.HeaderRect.IsEmpty)
			{
				bool selected = bar.SelectedGroup == this;
				HeaderStateStyle state = selected ? style.HeaderStyle.SelectedStyle : this.HeaderRect.Contains(this.mouse) ? style.HeaderStyle.HoverStyle : style.HeaderStyle.NormalStyle;
				Painter.Header(g, this.HeaderRect, this.CloseRect, this.MenuRect, state, selected, this.mouse, light, dark, bar.Classic, this.ImageOf(this.imageIndex), this.Text, bar.CaptionFont, bar.Style.GroupPadding);
			}
			foreach (KeyValuePair<Page, Rectangle> tab in this.Tabs)
			{
				StateStyle tabs = style.PageStyle.TabStyle;
				bool selected = tab.Key == this.selectedPage, hover = tab.Value.Contains(this.mouse);
				Color l = light, d = dark;
				BackgroundStyle face = tabs.NormalStyle;
				if (!tab.Key.Enabled)
				{
					face = tabs.DisabledStyle;
					l = SystemColors.ControlLight;
					d = SystemColors.ControlDark;
				}
				else if (selected)
				{
					face = tabs.SelectedStyle;
					this.Colors(false, out l, out d);
				}
				else if (hover)
					face = tabs.HoverStyle;
				Painter.StatePair(false, hover, ref l, ref d);
				Painter.Face(g, tab.Value, face, l, d, bar.Classic);
				Painter.Caption(g, tab.Value, this.ImageOf(tab.Key.ImageIndex), tab.Key.Text, bar.CaptionFont, tab.Key.Enabled ? Painter.TextColor(l, d) : SystemColors.GrayText, style.PagePadding);
			}
			Painter.Border(g, this.ClientRectangle, this.borderStyle, dark);
			base.OnPaint(e);
		}
	}
}
