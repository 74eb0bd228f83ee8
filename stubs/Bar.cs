// Stand-in for the bar library's Bar control (no registry serves that library), written from the
// calls in src/Form1.cs and the behaviour that shared/design.md gives: groups in Vertical,
// Horizontal, Selection or ToolWindow layout, a header with image, text, context-menu and close
// buttons, animation, dragging, and the events that all of these raise.
namespace LidorSystems.Collector
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using LidorSystems.Collector.Style;

	/// <summary>The groups of a bar, in their order.</summary>
	public class GroupCollection : IEnumerable
	{
		private readonly Bar bar;
		internal readonly List<Group> List = new List<Group>();

		internal GroupCollection(Bar bar)
		{
			this.bar = bar;
		}

		public int Count
		{
			get { return this.List.Count; }
		}

		public Group this[int index]
		{
			get { return this.List[index]; }
		}

		/// <summary>Raises GroupAdding (a cancelled group is not added), then GroupAdded.</summary>
		public void Add(Group group)
		{
			this.bar.AddGroup(group);
		}

		public void AddRange(Group[] groups)
		{
			foreach (Group group in groups)
				this.Add(group);
		}

		/// <summary>Raises GroupRemoving (cancelable), then GroupRemoved.</summary>
		public void Remove(Group group)
		{
			this.bar.RemoveGroup(group);
		}

		public void Clear()
		{
			foreach (Group group in this.List.ToArray())
				this.bar.RemoveGroup(group);
		}

		public IEnumerator GetEnumerator()
		{
			return this.List.GetEnumerator();
		}
	}

	public class Bar : Control, ISupportInitialize, IBody
	{
		private BarStyle style;
		private bool header = true;
		private Image image;
		private ImageList imageList;
		private BorderStyle borderStyle = BorderStyle.FixedSingle;
		private VisualStyle visualStyle = VisualStyle.Default;
		private bool useTheme;
		private bool transparentMode;
		private int transparency;
		private bool tabStrip = true;
		private TabMode tabMode = TabMode.AutoSized;
		private Group selectedGroup;
		private int initializing;

		// Places that the mouse acts on, found by UpdateLayout.
		internal Rectangle HeaderRect { get; private set; }
		internal Rectangle CloseRect { get; private set; }
		internal Rectangle MenuRect { get; private set; }
		internal readonly Dictionary<Group, Rectangle> GroupButtons = new Dictionary<Group, Rectangle>();
		private Point mouse = new Point(-1, -1);
		private Rectangle pressedRect;

		// Dragging: the pressed group, where, and the group it would drop on.
		private Group pressed;
		private Point pressedAt;
		private bool dragging;
		private Group dropTarget;

		// Animation: the group that grows or shrinks, the heights it starts from, its steps.
		private readonly Timer timer = new Timer();
		private Group animated;
		private int[] animatedFrom;
		private int step, steps;

		public Bar()
		{
			this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
			this.Groups = new GroupCollection(this);
			this.Style = new BarStyle();
			this.timer.Interval = 15;
			this.timer.Tick += delegate { this.Step(); };
		}

		public event CancelableCollectorEventHandler BarClosing;
		public event CollectorEventHandler BarClosed;
		public event CollectorEventHandler ContextMenuButtonClick;
		public event CancelableCollectorEventHandler GroupAdding;
		public event CollectorEventHandler GroupAdded;
		public event CancelableCollectorEventHandler GroupRemoving;
		public event CollectorEventHandler GroupRemoved;
		public event CancelableCollectorEventHandler GroupClosing;
		public event CollectorEventHandler GroupClosed;
		public event CollectorEventHandler SelectedGroupChanged;
		public event CancelableCollectorEventHandler GroupDragging;
		public event CollectorDragEventHandler GroupDragOver;
		public event CollectorDropEventHandler GroupDropped;

		public GroupCollection Groups { get; }

		/// <summary>The tree that ToolWindow lays out.</summary>
		public Layer RootLayer { get; set; }

		public bool Animation { get; set; }

		public AnimationSpeed AnimationSpeed { get; set; } = AnimationSpeed.Normal;

		public BarStyle Style
		{
			get { return this.style; }
			set
			{
				if (this.style != null)
					this.style.Changed -= this.BarStyleChanged;
				this.style = value ?? new BarStyle();
				this.style.Changed += this.BarStyleChanged;
				this.UpdateLayout();
			}
		}

		public bool Header
		{
			get { return this.header; }
			set { this.header = value; this.UpdateLayout(); }
		}

		/// <summary>Drawn left of the header's text.</summary>
		public Image Image
		{
			get { return this.image; }
			set { this.image = value; this.Invalidate(); }
		}

		/// <summary>The images of groups that have no list of their own.</summary>
		public ImageList ImageList
		{
			get { return this.imageList; }
			set { this.imageList = value; this.UpdateLayout(); }
		}

		public BorderStyle BorderStyle
		{
			get { return this.borderStyle; }
			set { this.borderStyle = value; this.UpdateLayout(); }
		}

		public VisualStyle VisualStyle
		{
			get { return this.visualStyle; }
			set { this.visualStyle = value; this.Invalidate(true); }
		}

		/// <summary>Header and tab colours come from the system colours.</summary>
		public bool UseTheme
		{
			get { return this.useTheme; }
			set { this.useTheme = value; this.Invalidate(true); }
		}

		public bool TransparentMode
		{
			get { return this.transparentMode; }
			set { this.transparentMode = value; this.Invalidate(true); }
		}

		/// <summary>0 (opaque) to 100, while TransparentMode is on.</summary>
		public int Transparency
		{
			get { return this.transparency; }
			set { this.transparency = value; this.Invalidate(true); }
		}

		/// <summary>The strip of group tabs in Horizontal appearance.</summary>
		public bool TabStrip
		{
			get { return this.tabStrip; }
			set { this.tabStrip = value; this.UpdateLayout(); }
		}

		public TabMode TabMode
		{
			get { return this.tabMode; }
			set { this.tabMode = value; this.UpdateLayout(); }
		}

		/// <summary>Raises SelectedGroupChanged when it changes; only a group of this bar, or none.</summary>
		public Group SelectedGroup
		{
			get { return this.selectedGroup; }
			set
			{
				if (value == this.selectedGroup || (value != null && !this.Groups.List.Contains(value)))
					return;
				this.selectedGroup = value;
				this.UpdateLayout();
				if (this.SelectedGroupChanged != null)
					this.SelectedGroupChanged(this, new CollectorEventArgs(value));
			}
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

		internal Font CaptionFont
		{
			get { return this.style.Font; }
		}

		internal int LineHeight
		{
			get { return Math.Max(this.CaptionFont.Height, 16); }
		}

		internal int GroupHeaderHeight
		{
			get { return this.LineHeight + 2 * this.style.GroupPadding; }
		}

		internal bool Classic
		{
			get { return this.visualStyle == VisualStyle.Classic; }
		}

		/// <summary>A group style's colours: its scheme, else the bar's, else the visual style's.</summary>
		internal void Colors(GroupStyle groupStyle, out Color light, out Color dark)
		{
			ColorScheme scheme = groupStyle != null && groupStyle.ColorScheme != ColorScheme.Default ? groupStyle.ColorScheme : this.style.ColorScheme;
			Painter.Pair(scheme, this.visualStyle, out light, out dark);
		}

		/// <summary>Header and tab colours: the system's when UseTheme is on.</summary>
		internal void HeaderColors(GroupStyle groupStyle, out Color light, out Color dark)
		{
			this.Colors(groupStyle, out light, out dark);
			if (this.useTheme)
			{
				light = SystemColors.ControlLightLight;
				dark = SystemColors.ActiveCaption;
			}
		}

		internal Image ImageOf(ImageList list, int index)
		{
			list = list ?? this.imageList;
			return list != null && index >= 0 && index < list.Images.Count ? list.Images[index] : null;
		}

		private void BarStyleChanged(object sender, EventArgs e)
		{
			this.UpdateLayout();
		}

		/// <summary>Places the groups as the appearance says, then repaints the bar and all in it.</summary>
		public void UpdateLayout()
		{
			if (this.initializing > 0 || this.Groups == null)
				return;
			int border = Painter.BorderWidth(this.borderStyle);
			Rectangle content = Rectangle.Inflate(this.ClientRectangle, -border, -border);
			this.HeaderRect = this.CloseRect = this.MenuRect = Rectangle.Empty;
			if (this.header)
			{
				this.HeaderRect = new Rectangle(content.X, content.Y, content.Width, this.LineHeight + 8);
				content.Y += this.HeaderRect.Height;
				content.Height -= this.HeaderRect.Height;
				Rectangle[] buttons = HeaderButtons(this.HeaderRect, this.style.CloseButton, this.style.ContextMenuButton);
				this.CloseRect = buttons[0];
				this.MenuRect = buttons[1];
			}
			content.Inflate(-2, -2);
			content.Height = Math.Max(0, content.Height);
			this.GroupButtons.Clear();
			List<Group> groups = this.Groups.List;
			int spacing = this.style.GroupSpacing;
			int hh = this.GroupHeaderHeight;
			foreach (Group g in groups)
				g.Visible = this.style.Appearance == ControlAppearance.Vertical || this.style.Appearance == ControlAppearance.ToolWindow;
			switch (this.style.Appearance)
			{
				case ControlAppearance.Vertical:
					int[] heights = this.Heights(content.Height);
					if (this.animatedFrom != null)
						for (int i = 0; i < heights.Length; i++)
							heights[i] = this.animatedFrom[i] + (heights[i] - this.animatedFrom[i]) * this.step / this.steps;
					int y = content.Y;
					for (int i = 0; i < groups.Count; i++)
					{
						groups[i].Bounds = new Rectangle(content.X, y, content.Width, heights[i]);
						y += heights[i] + spacing;
					}
					break;
				case ControlAppearance.Horizontal:
					if (this.tabStrip && groups.Count > 0)
					{
						int[] natural = new int[groups.Count];
						for (int i = 0; i < groups.Count; i++)
							natural[i] = Painter.CaptionWidth(this.ImageOf(groups[i].ImageList, groups[i].ImageIndex), groups[i].Text, this.CaptionFont, this.style.GroupPadding);
						int[] widths = Painter.SizeTabs(natural, content.Width, spacing, this.tabMode);
						int x = content.X;
						for (int i = 0; i < groups.Count; i++)
						{
							this.GroupButtons[groups[i]] = new Rectangle(x, content.Y, widths[i], hh);
							x += widths[i] + spacing;
						}
						content.Y += hh;
						content.Height = Math.Max(0, content.Height - hh);
					}
					this.ShowSelected(content);
					break;
				case ControlAppearance.Selection:
					int top = content.Bottom - groups.Count * (hh + spacing);
					for (int i = 0; i < groups.Count; i++)
						this.GroupButtons[groups[i]] = new Rectangle(content.X, top + spacing + i * (hh + spacing), content.Width, hh);
					content.Height = Math.Max(0, top - content.Y);
					this.ShowSelected(content);
					break;
				case ControlAppearance.ToolWindow:
					this.Tile(content);
					break;
			}
			foreach (Group g in groups)
				g.UpdateLayout();
			this.Invalidate(true);
		}

		/// <summary>The close and context-menu buttons at the right of a header, when shown.</summary>
		internal static Rectangle[] HeaderButtons(Rectangle header, bool close, bool menu)
		{
			Rectangle[] buttons = { Rectangle.Empty, Rectangle.Empty };
			int size = Math.Max(8, header.Height - 6);
			int x = header.Right - 3 - size;
			int y = header.Y + (header.Height - size) / 2;
			if (close)
			{
				buttons[0] = new Rectangle(x, y, size, size);
				x -= size + 2;
			}
			if (menu)
				buttons[1] = new Rectangle(x, y, size, size);
			return buttons;
		}

		/// <summary>Vertical heights: a collapsed group its header, expanded ones share the rest.</summary>
		private int[] Heights(int room)
		{
			List<Group> groups = this.Groups.List;
			int hh = this.GroupHeaderHeight;
			int expanded = 0;
			foreach (Group g in groups)
				if (g.Expanded)
					expanded++;
			int rest = room - groups.Count * hh - Math.Max(0, groups.Count - 1) * this.style.GroupSpacing;
			int[] heights = new int[groups.Count];
			for (int i = 0; i < groups.Count; i++)
				heights[i] = hh + (groups[i].Expanded && rest > 0 ? rest / expanded : 0);
			return heights;
		}

		private void ShowSelected(Rectangle room)
		{
			if (this.selectedGroup == null)
				return;
			this.selectedGroup.Bounds = room;
			this.selectedGroup.Visible = true;
		}

		/// <summary>ToolWindow: the layer tree takes a share for each group it names, the others one each.</summary>
		private void Tile(Rectangle room)
		{
			List<Group> named = new List<Group>();
			this.Named(this.RootLayer, named);
			List<Group> others = this.Groups.List.FindAll(g => !named.Contains(g));
			int shares = named.Count + others.Count;
			if (shares == 0)
				return;
			int spacing = this.style.GroupSpacing;
			int parts = (named.Count > 0 ? 1 : 0) + others.Count;
			int unit = Math.Max(0, room.Height - spacing * (parts - 1)) / shares;
			int y = room.Y;
			if (named.Count > 0)
			{
				int h = parts == 1 ? room.Height : unit * named.Count;
				this.Tile(this.RootLayer, new Rectangle(room.X, y, room.Width, h));
				y += h + spacing;
			}
			foreach (Group g in others)
			{
				g.Bounds = new Rectangle(room.X, y, room.Width, unit);
				y += unit + spacing;
			}
		}

		private void Named(Layer layer, List<Group> named)
		{
			if (layer == null)
				return;
			if (layer.Group != null && this.Groups.List.Contains(layer.Group) && !named.Contains(layer.Group))
				named.Add(layer.Group);
			this.Named(layer.LeftLayer, named);
			this.Named(layer.RightLayer, named);
		}

		private void Tile(Layer layer, Rectangle room)
		{
			if (layer.Group != null && this.Groups.List.Contains(layer.Group))
			{
				layer.Group.Bounds = room;
				return;
			}
			List<Group> left = new List<Group>(), right = new List<Group>();
			this.Named(layer.LeftLayer, left);
			this.Named(layer.RightLayer, right);
			if (left.Count == 0 || right.Count == 0)
			{
				if (left.Count + right.Count > 0)
					this.Tile(left.Count > 0 ? layer.LeftLayer : layer.RightLayer, room);
				return;
			}
			int spacing = this.style.GroupSpacing;
			bool above = layer.SpliterType == SpliterType.Vertical;
			int a = above ? layer.LeftLayer.Bounds.Height : layer.LeftLayer.Bounds.Width;
			int b = above ? layer.RightLayer.Bounds.Height : layer.RightLayer.Bounds.Width;
			int length = Math.Max(0, (above ? room.Height : room.Width) - spacing);
			int first = a + b > 0 ? length * a / (a + b) : length / 2;
			if (above)
			{
				this.Tile(layer.LeftLayer, new Rectangle(room.X, room.Y, room.Width, first));
				this.Tile(layer.RightLayer, new Rectangle(room.X, room.Y + first + spacing, room.Width, length - first));
			}
			else
			{
				this.Tile(layer.LeftLayer, new Rectangle(room.X, room.Y, first, room.Height));
				this.Tile(layer.RightLayer, new Rectangle(room.X + first + spacing, room.Y, length - first, room.Height));
			}
		}

		internal void AddGroup(Group group)
		{
			if (this.Groups.List.Contains(group))
				return;
			CancelableCollectorEventArgs ce = new CancelableCollectorEventArgs(group);
			if (this.GroupAdding != null)
				this.GroupAdding(this, ce);
			if (ce.Cancel)
				return;
			this.FinishAnimation();
			this.Groups.List.Add(group);
			group.Bar = this;
			if (!this.Controls.Contains(group))
				this.Controls.Add(group);
			this.UpdateLayout();
			if (this.GroupAdded != null)
				this.GroupAdded(this, new CollectorEventArgs(group));
		}

		/// <summary>Takes a group out unless GroupRemoving cancels; the next group is then selected.</summary>
		internal bool RemoveGroup(Group group)
		{
			int index = this.Groups.List.IndexOf(group);
			if (index < 0)
				return false;
			CancelableCollectorEventArgs ce = new CancelableCollectorEventArgs(group);
			if (this.GroupRemoving != null)
				this.GroupRemoving(this, ce);
			if (ce.Cancel)
				return false;
			this.FinishAnimation();
			this.Groups.List.RemoveAt(index);
			this.Controls.Remove(group);
			group.Bar = null;
			bool reselect = group == this.selectedGroup;
			if (reselect)
			{
				List<Group> rest = this.Groups.List;
				this.selectedGroup = rest.Count > 0 ? rest[Math.Min(index, rest.Count - 1)] : null;
			}
			this.UpdateLayout();
			if (reselect && this.SelectedGroupChanged != null)
				this.SelectedGroupChanged(this, new CollectorEventArgs(this.selectedGroup));
			if (this.GroupRemoved != null)
				this.GroupRemoved(this, new CollectorEventArgs(group));
			return true;
		}

		/// <summary>A group's close button: GroupClosing (cancelable), the group leaves, GroupClosed.</summary>
		internal void CloseGroup(Group group)
		{
			CancelableCollectorEventArgs ce = new CancelableCollectorEventArgs(group);
			if (this.GroupClosing != null)
				this.GroupClosing(this, ce);
			if (!ce.Cancel && this.RemoveGroup(group) && this.GroupClosed != null)
				this.GroupClosed(this, new CollectorEventArgs(group));
		}

		internal void MenuClick(object collectorObject)
		{
			if (this.ContextMenuButtonClick != null)
				this.ContextMenuButtonClick(this, new CollectorEventArgs(collectorObject));
		}

		/// <summary>Clicking a group's header selects it; in Vertical it also expands or collapses.</summary>
		internal void HeaderClick(Group group)
		{
			this.SelectedGroup = group;
			if (this.style.Appearance == ControlAppearance.Vertical)
				group.Expanded = !group.Expanded;
		}

		/// <summary>Sets a group's state, over timer steps when Animation is on; then the -ed event.</summary>
		internal void Toggle(Group group, bool expanded)
		{
			this.FinishAnimation();
			if (this.Animation && this.IsHandleCreated && this.Visible && this.style.Appearance == ControlAppearance.Vertical)
			{
				this.animatedFrom = new int[this.Groups.List.Count];
				for (int i = 0; i < this.animatedFrom.Length; i++)
					this.animatedFrom[i] = this.Groups.List[i].Height;
				group.SetExpanded(expanded);
				this.animated = group;
				this.step = 0;
				this.steps = this.AnimationSpeed == AnimationSpeed.Slow ? 24 : this.AnimationSpeed == AnimationSpeed.Fast ? 4 : 10;
				this.UpdateLayout();
				this.timer.Start();
				return;
			}
			group.SetExpanded(expanded);
			this.UpdateLayout();
			group.RaiseToggled();
		}

		private void Step()
		{
			if (++this.step >= this.steps)
				this.FinishAnimation();
			else
				this.UpdateLayout();
		}

		private void FinishAnimation()
		{
			if (this.animated == null)
				return;
			this.timer.Stop();
			Group group = this.animated;
			this.animated = null;
			this.animatedFrom = null;
			this.UpdateLayout();
			group.RaiseToggled();
		}

		/// <summary>A group header or tab pressed at p (bar coordinates): a drag may start.</summary>
		internal void Press(Group group, Point p)
		{
			this.pressed = group;
			this.pressedAt = p;
			this.dragging = false;
		}

		/// <summary>Past the system drag size: GroupDragging, then GroupDragOver at every move.</summary>
		internal void DragTo(Point p)
		{
			if (this.pressed == null)
				return;
			if (!this.dragging)
			{
				Size drag = SystemInformation.DragSize;
				if (Math.Abs(p.X - this.pressedAt.X) <= drag.Width / 2 && Math.Abs(p.Y - this.pressedAt.Y) <= drag.Height / 2)
					return;
				CancelableCollectorEventArgs ce = new CancelableCollectorEventArgs(this.pressed);
				if (this.GroupDragging != null)
					this.GroupDragging(this, ce);
				if (ce.Cancel)
				{
					this.pressed = null;
					return;
				}
				this.dragging = true;
			}
			Group over = this.GroupAt(p);
			CollectorDragEventArgs de = new CollectorDragEventArgs(this.pressed, p.X, p.Y, over != null && over != this.pressed);
			if (this.GroupDragOver != null)
				this.GroupDragOver(this, de);
			this.dropTarget = de.AllowDrop ? over : null;
		}

		/// <summary>Ends a press; true when it was a drag (dropped where allowed, with GroupDropped).</summary>
		internal bool Release()
		{
			Group group = this.pressed;
			bool dragged = this.dragging;
			this.pressed = null;
			this.dragging = false;
			if (!dragged)
				return false;
			if (this.dropTarget != null && this.dropTarget != group)
			{
				List<Group> groups = this.Groups.List;
				int index = groups.IndexOf(this.dropTarget);
				groups.Remove(group);
				groups.Insert(index, group);
				this.UpdateLayout();
				if (this.GroupDropped != null)
					this.GroupDropped(this, new CollectorDropEventArgs(group));
			}
			this.dropTarget = null;
			return true;
		}

		private Group GroupAt(Point p)
		{
			foreach (KeyValuePair<Group, Rectangle> button in this.GroupButtons)
				if (button.Value.Contains(p))
					return button.Key;
			foreach (Group g in this.Groups.List)
				if (g.Visible && g.Bounds.Contains(p))
					return g;
			return null;
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			this.pressedRect = Rectangle.Empty;
			foreach (Rectangle r in new Rectangle[] { this.CloseRect, this.MenuRect })
				if (r.Contains(e.Location))
					this.pressedRect = r;
			foreach (KeyValuePair<Group, Rectangle> button in this.GroupButtons)
				if (button.Value.Contains(e.Location))
					this.Press(button.Key, e.Location);
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);
			this.mouse = e.Location;
			this.Invalidate();
			this.DragTo(e.Location);
		}

		protected override void OnMouseLeave(EventArgs e)
		{
			base.OnMouseLeave(e);
			this.mouse = new Point(-1, -1);
			this.Invalidate();
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp(e);
			Group group = this.pressed;
			if (this.Release())
				return;
			if (group != null && this.GroupButtons.ContainsKey(group) && this.GroupButtons[group].Contains(e.Location))
				this.SelectedGroup = group;
			else if (!this.pressedRect.IsEmpty && this.pressedRect == this.MenuRect && this.MenuRect.Contains(e.Location))
				this.MenuClick(this);
			else if (!this.pressedRect.IsEmpty && this.pressedRect == this.CloseRect && this.CloseRect.Contains(e.Location))
			{
				CancelableCollectorEventArgs ce = new CancelableCollectorEventArgs(this);
				if (this.BarClosing != null)
					this.BarClosing(this, ce);
				if (!ce.Cancel)
				{
					this.Visible = false;
					if (this.BarClosed != null)
						this.BarClosed(this, new CollectorEventArgs(this));
				}
			}
			this.pressedRect = Rectangle.Empty;
		}

		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);
			this.UpdateLayout();
		}

		protected override void OnTextChanged(EventArgs e)
		{
			base.OnTextChanged(e);
			this.Invalidate();
		}

		/// <summary>A form's auto-scaling moves the groups too; the bar places them again after it.</summary>
		protected override void ScaleCore(float dx, float dy)
		{
			base.ScaleCore(dx, dy);
			this.UpdateLayout();
		}

		protected override void OnBackgroundImageChanged(EventArgs e)
		{
			base.OnBackgroundImageChanged(e);
			this.Invalidate(true);
		}

		/// <summary>The form's colour under the bar, the bar's fill, then its BackgroundImage.</summary>
		public void PaintBody(Graphics g)
		{
			Color light, dark;
			this.Colors(null, out light, out dark);
			Painter.Body(g, this, this.transparentMode, this.transparency, this.style.BackgroundStyle.FillStyle, Painter.Blend(light, Color.White, 0.5f), light);
			if (this.BackgroundImage != null)
			{
				Rectangle r = Rectangle.Inflate(this.ClientRectangle, -Painter.BorderWidth(this.borderStyle), -Painter.BorderWidth(this.borderStyle));
				r.Y += this.HeaderRect.Height;
				r.Height -= this.HeaderRect.Height;
				g.DrawImage(this.BackgroundImage, r);
			}
		}

		protected override void OnPaintBackground(PaintEventArgs e)
		{
			this.PaintBody(e.Graphics);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			Color light, dark;
			if (this.header)
			{
				this.HeaderColors(null, out light, out dark);
				HeaderStateStyle state = this.HeaderRect.Contains(this.mouse) ? this.style.HeaderStyle.HoverStyle : this.style.HeaderStyle.NormalStyle;
				Painter.Header(g, this.HeaderRect, this.CloseRect, this.MenuRect, state, false, this.mouse, light, dark, this.Classic, this.image, this.Text, this.CaptionFont, 4);
			}
			foreach (KeyValuePair<Group, Rectangle> button in this.GroupButtons)
			{
				GroupStyle gs = button.Key.StyleInForce;
				this.HeaderColors(gs, out light, out dark);
				bool selected = button.Key == this.selectedGroup, hover = button.Value.Contains(this.mouse);
				BackgroundStyle face;
				if (this.style.Appearance == ControlAppearance.Horizontal)
					face = selected ? gs.TabStyle.SelectedStyle : hover ? gs.TabStyle.HoverStyle : gs.TabStyle.NormalStyle;
				else
					face = (selected ? gs.HeaderStyle.SelectedStyle : hover ? gs.HeaderStyle.HoverStyle : gs.HeaderStyle.NormalStyle).BackgroundStyle;
				Painter.StatePair(selected, hover, ref light, ref dark);
				Painter.Face(g, button.Value, face, light, dark, this.Classic);
				Painter.Caption(g, button.Value, this.ImageOf(button.Key.ImageList, button.Key.ImageIndex), button.Key.Text, this.CaptionFont, Painter.TextColor(light, dark), this.style.GroupPadding);
			}
			this.Colors(null, out light, out dark);
			Painter.Border(g, this.ClientRectangle, this.borderStyle, dark);
			base.OnPaint(e);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				this.timer.Dispose();
			base.Dispose(disposing);
		}
	}
}
