// Stand-in for the bar library's style tree (no registry serves that library): written from the
// calls in src/Form1.cs. Every part exists from the start and tells its owner when it changes, so
// the bar that uses it repaints and lays out again.
namespace LidorSystems.Collector.Style
{
	using System;

	/// <summary>How a body, header, button or tab is filled.</summary>
	public enum FillStyle
	{
		Flat,
		Vertical,
		BackwardVertical,
		Horizontal,
		BackwardHorizontal,
		ForwardDiagonal,
		BackwardDiagonal
	}

	/// <summary>A light/dark colour pair each; Default takes the pair of the bar's VisualStyle.</summary>
	public enum ColorScheme
	{
		Default, Carrot, Coral, DarkForest, DarkWood, DeepSea, Forest, Gold, GoldRose, Lily, Metalic,
		Midnight, Rose, Sand, Sea, Silver, Sky, Strawberry, Sunset, Vinegar, Violet, Wood
	}

	/// <summary>The side of a group that its page tabs sit on.</summary>
	public enum TabOrientation
	{
		Left,
		Top,
		Right,
		Bottom
	}

	/// <summary>How a bar lays out its groups.</summary>
	public enum ControlAppearance
	{
		Vertical,
		Horizontal,
		Selection,
		ToolWindow
	}

	/// <summary>A node of the style tree: raises Changed when it or a part below it changes.</summary>
	public abstract class StylePart
	{
		internal event EventHandler Changed;

		internal void OnChanged()
		{
			if (this.Changed != null)
				this.Changed(this, EventArgs.Empty);
		}

		protected void Set<T>(ref T field, T value)
		{
			if (!object.Equals(field, value))
			{
				field = value;
				this.OnChanged();
			}
		}

		/// <summary>Hands a part's changes on to this one.</summary>
		protected T Part<T>(T part) where T : StylePart
		{
			part.Changed += delegate { this.OnChanged(); };
			return part;
		}
	}

	/// <summary>The fill of one body or of one state.</summary>
	public class BackgroundStyle : StylePart
	{
		private FillStyle fillStyle = FillStyle.BackwardVertical;

		public FillStyle FillStyle
		{
			get { return this.fillStyle; }
			set { this.Set(ref this.fillStyle, value); }
		}
	}

	/// <summary>A fill for each state of a button or a tab.</summary>
	public class StateStyle : StylePart
	{
		public StateStyle()
		{
			this.NormalStyle = this.Part(new BackgroundStyle());
			this.HoverStyle = this.Part(new BackgroundStyle());
			this.SelectedStyle = this.Part(new BackgroundStyle());
			this.DisabledStyle = this.Part(new BackgroundStyle());
		}

		public BackgroundStyle NormalStyle { get; }
		public BackgroundStyle HoverStyle { get; }
		public BackgroundStyle SelectedStyle { get; }
		public BackgroundStyle DisabledStyle { get; }
	}

	/// <summary>A header in one state: its fill and the fills of its buttons.</summary>
	public class HeaderStateStyle : StylePart
	{
		public HeaderStateStyle()
		{
			this.BackgroundStyle = this.Part(new BackgroundStyle());
			this.ButtonStyle = this.Part(new StateStyle());
		}

		public BackgroundStyle BackgroundStyle { get; }
		public StateStyle ButtonStyle { get; }
	}

	/// <summary>A header's Normal, Hover and Selected looks.</summary>
	public class HeaderStyle : StylePart
	{
		public HeaderStyle()
		{
			this.NormalStyle = this.Part(new HeaderStateStyle());
			this.HoverStyle = this.Part(new HeaderStateStyle());
			this.SelectedStyle = this.Part(new HeaderStateStyle());
		}

		public HeaderStateStyle NormalStyle { get; }
		public HeaderStateStyle HoverStyle { get; }
		public HeaderStateStyle SelectedStyle { get; }
	}

	/// <summary>The pages of a group: their body and their tabs.</summary>
	public class PageStyle : StylePart
	{
		public PageStyle()
		{
			this.BackgroundStyle = this.Part(new BackgroundStyle());
			this.TabStyle = this.Part(new StateStyle());
		}

		public BackgroundStyle BackgroundStyle { get; }
		public StateStyle TabStyle { get; }
	}
}
