// Stand-in for the bar library's BarStyle and GroupStyle (no registry serves that library),
// written from the calls in src/Form1.cs. Defaults are the designer's initial texts in Form1.cs.
namespace LidorSystems.Collector.Style
{
	using System.Drawing;

	/// <summary>The look of a group: set on the bar for every group, or on one group.</summary>
	public class GroupStyle : StylePart
	{
		private ColorScheme colorScheme = ColorScheme.Default;
		private TabOrientation orientation = TabOrientation.Top;
		private int pagePadding = 3;
		private int pageSpacing = 2;
		private bool closeButton = true;
		private bool contextMenuButton = true;

		public GroupStyle()
		{
			this.BackgroundStyle = this.Part(new BackgroundStyle());
			this.HeaderStyle = this.Part(new HeaderStyle());
			this.TabStyle = this.Part(new StateStyle());
			this.TabStripButtonStyle = this.Part(new StateStyle());
			this.PageStyle = this.Part(new PageStyle());
		}

		public BackgroundStyle BackgroundStyle { get; }
		public HeaderStyle HeaderStyle { get; }
		public StateStyle TabStyle { get; }
		public StateStyle TabStripButtonStyle { get; }
		public PageStyle PageStyle { get; }

		public ColorScheme ColorScheme
		{
			get { return this.colorScheme; }
			set { this.Set(ref this.colorScheme, value); }
		}

		public TabOrientation Orientation
		{
			get { return this.orientation; }
			set { this.Set(ref this.orientation, value); }
		}

		/// <summary>Pixels between a page tab's edge and its text.</summary>
		public int PagePadding
		{
			get { return this.pagePadding; }
			set { this.Set(ref this.pagePadding, value); }
		}

		/// <summary>Pixels between page tabs.</summary>
		public int PageSpacing
		{
			get { return this.pageSpacing; }
			set { this.Set(ref this.pageSpacing, value); }
		}

		public bool CloseButton
		{
			get { return this.closeButton; }
			set { this.Set(ref this.closeButton, value); }
		}

		public bool ContextMenuButton
		{
			get { return this.contextMenuButton; }
			set { this.Set(ref this.contextMenuButton, value); }
		}
	}

	/// <summary>The look of a bar, with the GroupStyle that its groups take from it.</summary>
	public class BarStyle : StylePart
	{
		private GroupStyle groupStyle;
		private ColorScheme colorScheme = ColorScheme.Default;
		private Font font = new Font("Microsoft Sans Serif", 9F);
		private bool closeButton = true;
		private bool contextMenuButton = true;
		private int groupPadding = 3;
		private int groupSpacing = 2;
		private ControlAppearance appearance = ControlAppearance.Vertical;

		public BarStyle()
		{
			this.GroupStyle = new GroupStyle();
			this.BackgroundStyle = this.Part(new BackgroundStyle());
			this.HeaderStyle = this.Part(new HeaderStyle());
			this.TabStripButtonStyle = this.Part(new StateStyle());
		}

		public GroupStyle GroupStyle
		{
			get { return this.groupStyle; }
			set
			{
				if (this.groupStyle != null)
					this.groupStyle.Changed -= this.GroupStyleChanged;
				this.groupStyle = value ?? new GroupStyle();
				this.groupStyle.Changed += this.GroupStyleChanged;
				this.OnChanged();
			}
		}

		public BackgroundStyle BackgroundStyle { get; }
		public HeaderStyle HeaderStyle { get; }
		public StateStyle TabStripButtonStyle { get; }

		public ColorScheme ColorScheme
		{
			get { return this.colorScheme; }
			set { this.Set(ref this.colorScheme, value); }
		}

		/// <summary>The font of every caption; header heights follow it.</summary>
		public Font Font
		{
			get { return this.font; }
			set { this.Set(ref this.font, value ?? this.font); }
		}

		public bool CloseButton
		{
			get { return this.closeButton; }
			set { this.Set(ref this.closeButton, value); }
		}

		public bool ContextMenuButton
		{
			get { return this.contextMenuButton; }
			set { this.Set(ref this.contextMenuButton, value); }
		}

		/// <summary>Pixels between a group header's or tab's edge and its text.</summary>
		public int GroupPadding
		{
			get { return this.groupPadding; }
			set { this.Set(ref this.groupPadding, value); }
		}

		/// <summary>Pixels between groups or group tabs.</summary>
		public int GroupSpacing
		{
			get { return this.groupSpacing; }
			set { this.Set(ref this.groupSpacing, value); }
		}

		public ControlAppearance Appearance
		{
			get { return this.appearance; }
			set { this.Set(ref this.appearance, value); }
		}

		private void GroupStyleChanged(object sender, System.EventArgs e)
		{
			this.OnChanged();
		}
	}
}
