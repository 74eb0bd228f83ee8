/*
 * Drives the Appearance controls of the running sample form through an `App` fixture and checks
 * `barSample` afterwards, both through its properties and by rendering it to a bitmap and sampling
 * pixels. Each test builds a fresh `App` inside `using`, so no control state carries from one test
 * to the next. Dialogs and message boxes are handled by `App.Modal`, which runs an action and
 * hands the modal window to a callback that must close it. The recursive `All` enumerator lets a
 * test find controls inside such a window without knowing their names.
 */
namespace BarFeatures.Tests
{
	using System;
	using System.Drawing;
	using System.IO;
	using System.Linq;
	using System.Windows.Forms;
	using LidorSystems.Collector;
	using LidorSystems.Collector.Style;
	using Xunit;

	/// <summary>The Appearance page: each control changes barSample through Form1's handler.</summary>
	public class AppearanceTests
	{
		/// <summary>
		/// Renders the whole bar and samples one pixel at the horizontal centre of the header, two
		/// pixels below its top edge, so colour changes can be compared without depending on the
		/// header text.
		/// </summary>
		private static Color HeaderPixel(Bar bar)
		{
			using (Bitmap bmp = new Bitmap(bar.Width, bar.Height))
			{
				bar.DrawToBitmap(bmp, new Rectangle(0, 0, bar.Width, bar.Height));
				return bmp.GetPixel(bar.HeaderRect.X + bar.HeaderRect.Width / 2, bar.HeaderRect.Y + 2);
			}
		}

		[Fact]
		public void MoveButtonShowsItsMessageAndUnchecksItself()
		{
			using (App app = new App())
			{
				CheckBox move = app.Get<CheckBox>("moveButton");
				// Checking the box opens a modal message box whose caption is returned; the
				// callback closes it so the action can finish, and the handler is then expected to
				// clear the check again.
				string caption = App.Modal(() => move.Checked = true, box => box.Close());
				Assert.Equal("Bar Sample", caption);
				Assert.False(move.Checked);
			}
		}

		[Fact]
		public void FontDialogChoiceBecomesTheCaptionFont()
		{
			using (App app = new App())
			{
				int before = app.Sample.HeaderRect.Height;
				App.Modal(() => app.Get<Button>("chooseFont").PerformClick(), dialog =>
				{
					// The size list is found as the first list box that holds the item "20",
					// because the dialog's controls are searched by content rather than by name.
					All(dialog).OfType<ListBox>().First(l => l.Items.Contains("20")).SelectedItem = "20";
					All(dialog).OfType<Button>().First(b => b.Text == "OK").PerformClick();
				});
				Assert.Equal(20, app.Sample.Style.Font.SizeInPoints);
				Assert.EndsWith(", 20pt", app.Get<TextBox>("fontStyle").Text);
				Assert.True(app.Sample.HeaderRect.Height > before);
			}
		}

		[Fact]
		public void ImageFileShowsLeftOfTheHeaderText()
		{
			using (App app = new App())
			{
				string file = App.PickImage(app.Get<Button>("chooseImage"));
				Assert.Equal(file, app.Get<TextBox>("image").Text);
				// The test expects the picked image to draw red at 10 px in from the header's left
				// edge and halfway down, which places it left of the caption.
				using (Bitmap bmp = App.Draw(app.Sample))
					Assert.Equal(Color.Red.ToArgb(), bmp.GetPixel(app.Sample.HeaderRect.X + 10, app.Sample.HeaderRect.Y + app.Sample.HeaderRect.Height / 2).ToArgb());
			}
		}

		[Fact]
		public void HeaderCheckBoxShowsAndHidesTheHeaderStrip()
		{
			using (App app = new App())
			{
				Group group1 = app.Get<Group>("group1");
				int top = group1.Top;
				app.Get<CheckBox>("header").Checked = false;
				// Hiding the header both empties `HeaderRect` and lets the groups move up, and
				// checking it again must restore the original top exactly.
				Assert.True(app.Sample.HeaderRect.IsEmpty);
				Assert.True(group1.Top < top);
				app.Get<CheckBox>("header").Checked = true;
				Assert.Equal(top, group1.Top);
			}
		}

		[Fact]
		public void CaptionShowsInTheHeader()
		{
			using (App app = new App())
			{
				app.Get<TextBox>("caption").Text = "My Bar";
				Assert.Equal("My Bar", app.Sample.Text);
			}
		}

		[Fact]
		public void BorderStyleIsDrawnAroundTheBar()
		{
			using (App app = new App())
			{
				ComboBox border = app.Get<ComboBox>("borderStyle");
				border.SelectedItem = "None";
				Assert.Equal(BorderStyle.None, app.Sample.BorderStyle);
				int none = app.Sample.HeaderRect.X;
				border.SelectedItem = "Fixed3D";
				Assert.Equal(BorderStyle.Fixed3D, app.Sample.BorderStyle);
				// A `Fixed3D` border takes 2 px on each side, so the header starts 2 px further
				// right than with no border.
				Assert.Equal(none + 2, app.Sample.HeaderRect.X);
			}
		}

		[Fact]
		public void MenuAndCloseButtonsShowAndHideInTheHeader()
		{
			using (App app = new App())
			{
				Assert.False(app.Sample.MenuRect.IsEmpty);
				app.Get<CheckBox>("menuButton").Checked = false;
				Assert.True(app.Sample.MenuRect.IsEmpty);
				Assert.False(app.Sample.CloseRect.IsEmpty);
				app.Get<CheckBox>("closeButton").Checked = false;
				Assert.True(app.Sample.CloseRect.IsEmpty);
			}
		}

		[Fact]
		public void VisualStyleAndThemeAwareChangeTheColours()
		{
			using (App app = new App())
			{
				Color before = HeaderPixel(app.Sample);
				app.Get<ComboBox>("visualStyle").SelectedItem = "Office2003";
				Assert.Equal(VisualStyle.Office2003, app.Sample.VisualStyle);
				Color office = HeaderPixel(app.Sample);
				Assert.NotEqual(before, office);
				app.Get<CheckBox>("themeAware").Checked = true;
				Assert.True(app.Sample.UseTheme);
				// Turning on theme awareness must change the header colour again, even after the
				// Office2003 style was already applied.
				Assert.NotEqual(office, HeaderPixel(app.Sample));
			}
		}

		[Fact]
		public void FillStyleReachesEveryPartOfTheStyleTree()
		{
			using (App app = new App())
			{
				app.Get<ComboBox>("fillStyle").SelectedItem = "Flat";
				BarStyle style = app.Sample.Style;
				// These four paths reach deep leaves of the style tree; if any of them kept its
				// old fill, the handler missed a branch.
				Assert.Equal(FillStyle.Flat, style.BackgroundStyle.FillStyle);
				Assert.Equal(FillStyle.Flat, style.HeaderStyle.HoverStyle.ButtonStyle.NormalStyle.FillStyle);
				Assert.Equal(FillStyle.Flat, style.GroupStyle.HeaderStyle.SelectedStyle.BackgroundStyle.FillStyle);
				Assert.Equal(FillStyle.Flat, style.GroupStyle.PageStyle.TabStyle.DisabledStyle.FillStyle);
				using (Bitmap bmp = App.Draw(app.Sample))
				{
					Rectangle h = app.Sample.HeaderRect;
					// A flat fill gives the same colour near the top and near the bottom of the
					// header, while the vertical fill below is checked to be brighter at the top.
					Assert.Equal(bmp.GetPixel(h.X + 40, h.Y + 2), bmp.GetPixel(h.X + 40, h.Bottom - 3));
				}
				app.Get<ComboBox>("fillStyle").SelectedItem = "Vertical";
				using (Bitmap bmp = App.Draw(app.Sample))
				{
					Rectangle h = app.Sample.HeaderRect;
					Assert.True(bmp.GetPixel(h.X + 40, h.Y + 2).GetBrightness() > bmp.GetPixel(h.X + 40, h.Bottom - 3).GetBrightness());
				}
			}
		}

		[Fact]
		public void ColorSchemesEachGiveTheirOwnColours()
		{
			using (App app = new App())
			{
				ComboBox schemes = app.Get<ComboBox>("colorScheme");
				System.Collections.Generic.HashSet<int> seen = new System.Collections.Generic.HashSet<int>();
				foreach (string scheme in schemes.Items.Cast<string>().ToArray())
				{
					schemes.SelectedItem = scheme;
					Assert.Equal(scheme, app.Sample.Style.ColorScheme.ToString());
					seen.Add(HeaderPixel(app.Sample).ToArgb());
				}
				// Every scheme is selected in turn and its header colour recorded; 22 distinct
				// ARGB values are required, so no two schemes may share a header colour.
				Assert.Equal(22, seen.Count);
			}
		}

		[Fact]
		public void TransparencyLetsTheBackgroundImageThrough()
		{
			using (App app = new App())
			{
				string file = App.PickImage(app.Get<Button>("chooseBackImage"));
				Assert.Equal(file, app.Get<TextBox>("backImage").Text);
				// Opening the file with `FileShare.None` throws if any handle to it is still open,
				// so this proves the image was loaded without keeping the file locked.
				using (new System.IO.FileStream(file, System.IO.FileMode.Open, System.IO.FileAccess.ReadWrite, System.IO.FileShare.None)) { }
				Page page1 = app.Get<Page>("page1");
				Func<Color> pageColour = () =>
				{
					using (Bitmap bmp = App.Draw(page1))
						return bmp.GetPixel(50, 50);
				};
				Assert.NotEqual(Color.Red.ToArgb(), pageColour().ToArgb());
				app.Get<CheckBox>("transparentMode").Checked = true;
				Assert.True(app.Get<TrackBar>("transparency").Enabled);
				TrackBar slider = app.Get<TrackBar>("transparency");
				slider.Value = 100;
				// Setting `Value` raises only `ValueChanged`, so the protected `OnScroll` is
				// invoked by reflection to raise `Scroll` as a user drag would.
				typeof(TrackBar).GetMethod("OnScroll", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(slider, new object[] { EventArgs.Empty });
				Assert.All(app.Sample.Groups.Cast<Group>(), g => Assert.Equal(100, g.Transparency));
				Assert.Equal(100, page1.Transparency);
				// At transparency 100 the page no longer hides the background image, so the pixel
				// at (50, 50) becomes the image's red.
				Assert.Equal(Color.Red.ToArgb(), pageColour().ToArgb());
			}
		}

		[Fact]
		public void AppearanceLaysTheGroupsOut()
		{
			using (App app = new App())
			{
				Group group1 = app.Get<Group>("group1"), group2 = app.Get<Group>("group2");
				ComboBox appearance = app.Get<ComboBox>("appearance");
				Assert.True(group1.Top < group2.Top);
				appearance.SelectedItem = "Horizontal";
				Assert.True(app.Get<CheckBox>("tabStrip").Enabled && app.Get<ComboBox>("tabMode").Enabled);
				// In Horizontal mode the group buttons sit side by side as tabs, and only `group2`
				// is shown, without its own header.
				Assert.True(app.Sample.GroupButtons[group1].Right < app.Sample.GroupButtons[group2].Left);
				Assert.True(group2.Visible && !group1.Visible);
				Assert.True(group2.HeaderRect.IsEmpty);
				appearance.SelectedItem = "Selection";
				Assert.False(app.Get<CheckBox>("tabStrip").Enabled);
				// In Selection mode the buttons move below `group2` and stack vertically; the tab
				// strip options are disabled because they do not apply.
				Assert.True(app.Sample.GroupButtons[group2].Top > group2.Bottom);
				Assert.True(app.Sample.GroupButtons[group1].Bottom <= app.Sample.GroupButtons[group2].Top);
				appearance.SelectedItem = "ToolWindow";
				Assert.True(group1.Visible && group2.Visible && group2.Bottom < group1.Top);
				Assert.False(group1.HeaderRect.IsEmpty);
			}
		}

		[Fact]
		public void TabStripAndTabsDisplaySizeTheGroupTabs()
		{
			using (App app = new App())
			{
				Group group1 = app.Get<Group>("group1"), group2 = app.Get<Group>("group2");
				app.Get<ComboBox>("appearance").SelectedItem = "Horizontal";
				// With the default tab mode the last tab stops more than 20 px short of the
				// group's right edge; Justified gives equal widths that reach to within 4 px.
				Assert.True(app.Sample.GroupButtons[group2].Right < group2.Right - 20);
				app.Get<ComboBox>("tabMode").SelectedItem = "Justified";
				Assert.Equal(app.Sample.GroupButtons[group1].Width, app.Sample.GroupButtons[group2].Width);
				Assert.True(app.Sample.GroupButtons[group2].Right > group2.Right - 4);
				app.Get<CheckBox>("tabStrip").Checked = false;
				Assert.False(app.Get<ComboBox>("tabMode").Enabled);
				Assert.Empty(app.Sample.GroupButtons);
			}
		}

		[Fact]
		public void GroupPaddingAndSpacingSizeHeadersAndGaps()
		{
			using (App app = new App())
			{
				Group group1 = app.Get<Group>("group1"), group2 = app.Get<Group>("group2");
				int header = group1.HeaderRect.Height;
				app.Get<TextBox>("padding").Text = "10";
				// Raising padding from the default of 3 to 10 adds 7 px above and 7 px below the
				// header text, so the height grows by 14.
				Assert.Equal(header + 14, group1.HeaderRect.Height);
				app.Get<TextBox>("spacing").Text = "9";
				Assert.Equal(9, group2.Top - group1.Bottom);
			}
		}

		[Fact]
		public void PaddingOutsideTheRangeOrNotANumberFallsBack()
		{
			using (App app = new App())
			{
				TextBox padding = app.Get<TextBox>("padding");
				padding.Text = "10";
				padding.Text = "1x";
				// Text that does not parse as a number is replaced by "3" with no message box, and
				// the style falls back to padding 3.
				Assert.Equal("3", padding.Text);
				Assert.Equal(3, app.Sample.Style.GroupPadding);
				padding.Text = "10";
				// An out-of-range number instead shows a box captioned "Bar Features" before
				// resetting to "3", and an empty text leaves the padding at 3.
				string box = App.Modal(() => padding.Text = "300", b => b.Close());
				Assert.Equal("Bar Features", box);
				Assert.Equal("3", padding.Text);
				Assert.Equal(3, app.Sample.Style.GroupPadding);
				padding.Text = "";
				Assert.Equal(3, app.Sample.Style.GroupPadding);
			}
		}

		[Fact]
		public void ImageIndexPutsThatImageOnEveryGroupHeader()
		{
			using (App app = new App())
			{
				TextBox index = app.Get<TextBox>("imageIndex");
				index.Text = "4";
				Assert.All(app.Sample.Groups.Cast<Group>(), g => Assert.Equal(4, g.ImageIndex));
				Assert.NotNull(app.Get<Group>("group1").ImageOf(4));
				// Index 7 has no image, so the handler shows a message box and sets -1, which
				// clears the image on every group.
				string box = App.Modal(() => index.Text = "7", b => b.Close());
				Assert.Equal("Bar Features", box);
				Assert.Equal("-1", index.Text);
				Assert.All(app.Sample.Groups.Cast<Group>(), g => Assert.Equal(-1, g.ImageIndex));
			}
		}

		/// <summary>
		/// Yields every descendant of `parent` depth first, each control before its own children,
		/// so nested panels inside a dialog are searched too.
		/// </summary>
		internal static System.Collections.Generic.IEnumerable<Control> All(Control parent)
		{
			foreach (Control c in parent.Controls)
			{
				yield return c;
				foreach (Control d in All(c))
					yield return d;
			}
		}
	}
}
