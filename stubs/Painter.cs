// Part of the stand-in for the bar library (no registry serves it): the drawing and sizing rules
// that Bar, Group and Page share, as shared/design.md gives them.
namespace LidorSystems.Collector
{
	using System;
	using System.Drawing;
	using System.Drawing.Drawing2D;
	using System.Windows.Forms;
	using LidorSystems.Collector.Style;

	/// <summary>A control whose body (its filled background) a see-through child draws first.</summary>
	internal interface IBody
	{
		void PaintBody(Graphics g);
	}

	internal static class Painter
	{
		// A light/dark pair for each ColorScheme, in the enum's order; Default's place is unused.
		private static readonly int[] schemes =
		{
			0x000000, 0x000000, 0xFFCC8C, 0xE66E14, 0xFFBEAA, 0xF06E5A, 0x6E9664, 0x14461E,
			0xAA7850, 0x502D14, 0x5A8CC8, 0x0A2864, 0xB4DCA0, 0x327832, 0xFFF096, 0xD2A014,
			0xFAD7AA, 0xC8786E, 0xFAF5FF, 0xC8AADC, 0xE6E8EC, 0x78808C, 0x50508C, 0x0A0A28,
			0xFFD2DC, 0xD25078, 0xF5E6BE, 0xC8AA6E, 0xB4E1F0, 0x2882B4, 0xF5F5F5, 0xAAAAAF,
			0xDCF0FF, 0x64AAE6, 0xFFB4B4, 0xC81E32, 0xFFD278, 0xDC503C, 0xF0F0C8, 0xA09650,
			0xE1C8FA, 0x783CB4, 0xE6C896, 0x966432
		};

		/// <summary>The scheme's pair; Default takes the visual style's.</summary>
		internal static void Pair(ColorScheme scheme, VisualStyle visualStyle, out Color light, out Color dark)
		{
			if (scheme != ColorScheme.Default)
			{
				light = Color.FromArgb(255, Color.FromArgb(schemes[2 * (int)scheme]));
				dark = Color.FromArgb(255, Color.FromArgb(schemes[2 * (int)scheme + 1]));
				return;
			}
			switch (visualStyle)
			{
				case VisualStyle.Classic:
					light = SystemColors.Control;
					dark = SystemColors.ControlDark;
					break;
				case VisualStyle.Office2003:
					light = Color.FromArgb(227, 239, 255);
					dark = Color.FromArgb(123, 164, 224);
					break;
				case VisualStyle.VisualStudio2003:
					light = Color.FromArgb(247, 246, 239);
					dark = Color.FromArgb(200, 196, 184);
					break;
				case VisualStyle.VisualStudio2005:
					light = Color.FromArgb(252, 252, 249);
					dark = Color.FromArgb(193, 210, 238);
					break;
				default:
					light = Color.FromArgb(236, 242, 250);
					dark = Color.FromArgb(150, 178, 214);
					break;
			}
		}

		internal static Color Blend(Color a, Color b, float f)
		{
			return Color.FromArgb((int)(a.R + (b.R - a.R) * f), (int)(a.G + (b.G - a.G) * f), (int)(a.B + (b.B - a.B) * f));
		}

		/// <summary>255 when opaque; 255*(100-t)/100 in TransparentMode.</summary>
		internal static int Alpha(bool transparentMode, int transparency)
		{
			return transparentMode ? 255 * (100 - Math.Max(0, Math.Min(100, transparency))) / 100 : 255;
		}

		/// <summary>A body: what lies behind it while it is see-through, then its fill at that alpha.</summary>
		internal static void Body(Graphics g, Control body, bool transparentMode, int transparency, FillStyle fillStyle, Color light, Color dark)
		{
			int alpha = Alpha(transparentMode, transparency);
			if (alpha < 255)
				Behind(body, g);
			Fill(g, body.ClientRectangle, fillStyle, light, dark, alpha);
		}

		/// <summary>Flat is solid; the others run light to dark that way, Backward ones reversed.</summary>
		internal static void Fill(Graphics g, Rectangle r, FillStyle fillStyle, Color light, Color dark, int alpha)
		{
			if (r.Width <= 0 || r.Height <= 0)
				return;
			light = Color.FromArgb(alpha, light);
			dark = Color.FromArgb(alpha, dark);
			if (fillStyle == FillStyle.Flat)
			{
				using (Brush b = new SolidBrush(Color.FromArgb(alpha, Blend(light, dark, 0.5f))))
					g.FillRectangle(b, r);
				return;
			}
			float angle = 90;
			bool backward = false;
			switch (fillStyle)
			{
				case FillStyle.BackwardVertical: backward = true; break;
				case FillStyle.Horizontal: angle = 0; break;
				case FillStyle.BackwardHorizontal: angle = 0; backward = true; break;
				case FillStyle.ForwardDiagonal: angle = 45; break;
				case FillStyle.BackwardDiagonal: angle = 135; break;
			}
			Rectangle br = new Rectangle(r.X - 1, r.Y - 1, r.Width + 2, r.Height + 2);
			using (Brush b = new LinearGradientBrush(br, backward ? dark : light, backward ? light : dark, angle))
				g.FillRectangle(b, r);
		}

		/// <summary>Paints, under a see-through control, what lies behind it: its parent's body.</summary>
		internal static void Behind(Control c, Graphics g)
		{
			Control parent = c.Parent;
			if (parent == null)
				return;
			GraphicsState state = g.Save();
			g.TranslateTransform(-c.Left, -c.Top);
			if (parent is IBody)
				((IBody)parent).PaintBody(g);
			else
				using (Brush b = new SolidBrush(parent.BackColor))
					g.FillRectangle(b, parent.ClientRectangle);
			g.Restore(state);
		}

		internal static int BorderWidth(BorderStyle borderStyle)
		{
			return borderStyle == BorderStyle.None ? 0 : borderStyle == BorderStyle.FixedSingle ? 1 : 2;
		}

		internal static void Border(Graphics g, Rectangle r, BorderStyle borderStyle, Color dark)
		{
			if (borderStyle == BorderStyle.FixedSingle)
				using (Pen p = new Pen(dark))
					g.DrawRectangle(p, r.X, r.Y, r.Width - 1, r.Height - 1);
			else if (borderStyle == BorderStyle.Fixed3D)
				ControlPaint.DrawBorder3D(g, r, Border3DStyle.Sunken);
		}

		/// <summary>A header, tab or button: its state's fill, with 3-D edges in Classic.</summary>
		internal static void Face(Graphics g, Rectangle r, BackgroundStyle style, Color light, Color dark, bool classic)
		{
			Fill(g, r, style.FillStyle, light, dark, 255);
			if (classic)
				ControlPaint.DrawBorder3D(g, r, Border3DStyle.Raised);
		}

		/// <summary>The pair of a header or tab in its state: Hover lighter, Selected darker.</summary>
		internal static void StatePair(bool selected, bool hover, ref Color light, ref Color dark)
		{
			if (selected)
			{
				light = Blend(light, dark, 0.7f);
				dark = Blend(dark, Color.Black, 0.25f);
			}
			else if (hover)
			{
				dark = Blend(light, dark, 0.5f);
				light = Blend(light, Color.White, 0.6f);
			}
		}

		internal static Color TextColor(Color light, Color dark)
		{
			return Blend(light, dark, 0.5f).GetBrightness() < 0.4f ? Color.White : Color.Black;
		}

		/// <summary>The image (when any) and then the text, from the left, both centred up and down.</summary>
		internal static void Caption(Graphics g, Rectangle r, Image image, string text, Font font, Color color, int padding)
		{
			int x = r.X + padding;
			if (image != null)
			{
				g.DrawImage(image, x, r.Y + (r.Height - 16) / 2, 16, 16);
				x += 18;
			}
			Rectangle tr = new Rectangle(x, r.Y, Math.Max(0, r.Right - x), r.Height);
			TextRenderer.DrawText(g, text, font, tr, color, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPadding);
		}

		/// <summary>
		/// A bar's or group's header in its state: its fill, then the image and text up to the
		/// buttons, then the close and context-menu buttons where they are shown.
		/// </summary>
		internal static void Header(Graphics g, Rectangle header, Rectangle close, Rectangle menu, HeaderStateStyle state, bool selected, Point mouse, Color light, Color dark, bool classic, Image image, string text, Font font, int padding)
		{
			Color l = light, d = dark;
			StatePair(selected, header.Contains(mouse), ref l, ref d);
			Face(g, header, state.BackgroundStyle, l, d, classic);
			Rectangle room = header;
			room.Width = (menu.IsEmpty ? close.IsEmpty ? room.Right : close.X : menu.X) - room.X;
			Caption(g, room, image, text, font, TextColor(l, d), padding);
			Button(g, close, true, state.ButtonStyle, close.Contains(mouse), light, dark, classic);
			Button(g, menu, false, state.ButtonStyle, menu.Contains(mouse), light, dark, classic);
		}

		/// <summary>Width of an image and text with padding on both sides.</summary>
		internal static int CaptionWidth(Image image, string text, Font font, int padding)
		{
			return TextRenderer.MeasureText(text, font, Size.Empty, TextFormatFlags.NoPadding).Width + (image != null ? 18 : 0) + 2 * padding;
		}

		/// <summary>A header button: its fill by state, then a cross (close) or a down arrow (menu).</summary>
		internal static void Button(Graphics g, Rectangle r, bool close, StateStyle style, bool hover, Color light, Color dark, bool classic)
		{
			if (r.IsEmpty)
				return;
			Face(g, r, hover ? style.HoverStyle : style.NormalStyle, hover ? Color.White : light, hover ? light : Blend(light, dark, 0.5f), classic);
			using (Pen p = new Pen(dark))
				g.DrawRectangle(p, r.X, r.Y, r.Width - 1, r.Height - 1);
			int m = r.Width / 4;
			using (Pen p = new Pen(Color.Black, 2))
			{
				if (close)
				{
					g.DrawLine(p, r.X + m, r.Y + m, r.Right - m - 1, r.Bottom - m - 1);
					g.DrawLine(p, r.Right - m - 1, r.Y + m, r.X + m, r.Bottom - m - 1);
				}
				else
					g.FillPolygon(Brushes.Black, new Point[] { new Point(r.X + m, r.Y + r.Height / 3), new Point(r.Right - m, r.Y + r.Height / 3), new Point(r.X + r.Width / 2, r.Bottom - r.Height / 3) });
			}
		}

		/// <summary>
		/// Tab lengths along a strip of the given room: AutoSized keeps each natural length,
		/// Compressed shrinks them evenly when they overflow, Justified makes equal tabs that fill it.
		/// </summary>
		internal static int[] SizeTabs(int[] natural, int room, int spacing, TabMode mode)
		{
			int n = natural.Length;
			int[] sizes = (int[])natural.Clone();
			if (n == 0)
				return sizes;
			int free = Math.Max(0, room - spacing * (n - 1));
			int total = 0;
			foreach (int s in natural)
				total += s;
			for (int i = 0; i < n; i++)
			{
				if (mode == TabMode.Justified)
					sizes[i] = free / n;
				else if (mode == TabMode.Compressed && total > free)
					sizes[i] = natural[i] * free / total;
			}
			return sizes;
		}
	}
}
