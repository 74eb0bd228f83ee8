// Stand-in for the bar library's event types, layer tree and enums (no registry serves that
// library), written from the calls in src/Form1.cs.
namespace LidorSystems.Collector
{
	using System;
	using System.Drawing;

	public delegate void CollectorEventHandler(object sender, CollectorEventArgs ce);
	public delegate void CancelableCollectorEventHandler(object sender, CancelableCollectorEventArgs ce);
	public delegate void CollectorDragEventHandler(object sender, CollectorDragEventArgs de);
	public delegate void CollectorDropEventHandler(object sender, CollectorDropEventArgs de);

	/// <summary>Names the bar or group that an event is about.</summary>
	public class CollectorEventArgs : EventArgs
	{
		public CollectorEventArgs(object collectorObject)
		{
			this.CollectorObject = collectorObject;
		}

		public object CollectorObject { get; }
	}

	/// <summary>An event whose handler can veto what comes next.</summary>
	public class CancelableCollectorEventArgs : CollectorEventArgs
	{
		public CancelableCollectorEventArgs(object collectorObject) : base(collectorObject)
		{
		}

		public bool Cancel { get; set; }
	}

	/// <summary>A dragged group at X, Y in the bar's client coordinates.</summary>
	public class CollectorDragEventArgs : CollectorEventArgs
	{
		public CollectorDragEventArgs(object collectorObject, int x, int y, bool allowDrop) : base(collectorObject)
		{
			this.X = x;
			this.Y = y;
			this.AllowDrop = allowDrop;
		}

		public int X { get; }
		public int Y { get; }
		public bool AllowDrop { get; set; }
	}

	/// <summary>A group dropped at its new place.</summary>
	public class CollectorDropEventArgs : CollectorEventArgs
	{
		public CollectorDropEventArgs(object collectorObject) : base(collectorObject)
		{
		}
	}

	public enum SpliterType
	{
		Vertical,
		Horizontal
	}

	public enum TabMode
	{
		AutoSized,
		Compressed,
		Justified
	}

	public enum VisualStyle
	{
		Default,
		Classic,
		Office2003,
		VisualStudio2003,
		VisualStudio2005
	}

	public enum AnimationSpeed
	{
		Slow,
		Normal,
		Fast
	}

	/// <summary>
	/// A node of the tree that ToolWindow lays out: a group, or two layers split by SpliterType
	/// (Vertical: LeftLayer above RightLayer; Horizontal: side by side) in the proportion of their
	/// stored Bounds.
	/// </summary>
	public class Layer
	{
		public Rectangle Bounds { get; set; }
		public Group Group { get; set; }
		public Layer LeftLayer { get; set; }
		public Layer RightLayer { get; set; }
		public SpliterType SpliterType { get; set; }
		public Rectangle SplitRectangle { get; set; }
	}
}
