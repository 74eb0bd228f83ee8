/*
 * Drives the Behavior page's controls and checks what they do to the sample bar's groups, pages
 * and tabs and to the Selected Group list. Each test opens its own App in a using block, so the
 * form is disposed when the test ends. Animation tests click a header, then pump messages in Steps
 * until the matching end row appears in app.Log. Steps counts the group's Resize events as the
 * heights it passes. The index and padding boxes are also fed out-of-range and non-numeric text,
 * which the tests expect to fall back to -1 or 3.
 */
namespace BarFeatures.Tests
{
	using System;
	using System.Diagnostics;
	using System.Drawing;
	using System.Linq;
	using System.Windows.Forms;
	using LidorSystems.Collector;
	using LidorSystems.Collector.Style;
	using Xunit;

	/// <summary>The Behavior page: animation, and the group chosen in its Selected Group list.</summary>
	public class BehaviorTests
	{
		/// <summary>Waits for the event that ends an animation, counting the heights the group passes.</summary>
		private static int Steps(App app, Group group, string ended)
		{
			// The anonymous delegate captures steps, so each Resize of the group during the wait
			// adds one.
			int steps = 0;
			EventHandler counted = delegate { steps++; };
			group.Resize += counted;
			Stopwatch watch = Stopwatch.StartNew();
			// Application.DoEvents lets queued work run on this thread while the test waits. The
			// loop ends when a row such as "GroupExpanded group1" appears or after 5000 ms, so a
			// missing event fails the caller's asserts rather than hanging the test.
			while (!app.Log.Contains(ended + " " + group.Text) && watch.ElapsedMilliseconds < 5000)
				Application.DoEvents();
			// The handler is detached so resizes after the wait are not counted in a later call.
			group.Resize -= counted;
			return steps;
		}

		[Fact]
		public void AnimationGrowsTheGroupOverStepsAtItsSpeed()
		{
			using (App app = new App())
			{
				ComboBox speed = app.Get<ComboBox>("animSpeed");
				// The speed list stays disabled until Animation is checked; checking it both
				// enables the list and sets the bar's Animation property.
				Assert.False(speed.Enabled);
				app.Get<CheckBox>("animation").Checked = true;
				Assert.True(speed.Enabled && app.Sample.Animation);
				Group group1 = app.Get<Group>("group1");
				speed.SelectedItem = "Slow";
				App.Click(group1, App.Middle(group1.HeaderRect));
				// Right after the click only the expanding row is logged, which shows that the
				// growth goes on after Click returns.
				Assert.Contains("GroupExpanding group1", app.Log);
				Assert.DoesNotContain("GroupExpanded group1", app.Log);
				int early = group1.Height;
				// slow keeps the Resize count of the Slow expansion for the comparison with Fast
				// at the end.
				int slow = Steps(app, group1, "GroupExpanded");
				Assert.Contains("GroupExpanded group1", app.Log);
				Assert.True(group1.Height > early);
				App.Click(group1, App.Middle(group1.HeaderRect));
				Steps(app, group1, "GroupCollapsed");
				// Once collapsed, the group is exactly as tall as its header.
				Assert.Equal(group1.HeaderRect.Height, group1.Height);
				speed.SelectedItem = "Fast";
				Assert.Equal(AnimationSpeed.Fast, app.Sample.AnimationSpeed);
				App.Click(group1, App.Middle(group1.HeaderRect));
				// Fast must reach GroupExpanded in fewer Resize steps than the Slow run took.
				Assert.True(Steps(app, group1, "GroupExpanded") < slow);
			}
		}

		[Fact]
		public void SelectedGroupIsSelectedInTheBarAndFillsThePanel()
		{
			using (App app = new App())
			{
				Group group1 = app.Get<Group>("group1"), group2 = app.Get<Group>("group2");
				// The pixel at (60, 3) of the selected group1 must be darker than the same pixel
				// of the unselected group2.
				app.Get<Group>("group1").ImageIndex = 2;
				app.Get<ComboBox>("selGroup").SelectedItem = "group1";
				Assert.Same(group1, app.Sample.SelectedGroup);
				Assert.Equal("group1", app.Get<TextBox>("groupCaption").Text);
				using (Bitmap one = App.Draw(group1))
				using (Bitmap two = App.Draw(group2))
					Assert.True(one.GetPixel(60, 3).GetBrightness() < two.GetPixel(60, 3).GetBrightness());
			}
		}

		[Fact]
		public void CaptionRenamesTheSelectedGroupInItsHeaderAndTheList()
		{
			using (App app = new App())
			{
				// group2 is selected at start, so the caption renames group2 and its list entry,
				// and the entry stays selected under the new name.
				app.Get<TextBox>("groupCaption").Text = "Alpha";
				Assert.Equal("Alpha", app.Get<Group>("group2").Text);
				ComboBox list = app.Get<ComboBox>("selGroup");
				Assert.Equal(new object[] { "group1", "Alpha" }, list.Items.Cast<object>().ToArray());
				Assert.Equal("Alpha", list.SelectedItem);
			}
		}

		[Fact]
		public void GroupImageIndexPutsThatImageOnTheSelectedGroupOrFallsBack()
		{
			using (App app = new App())
			{
				TextBox index = app.Get<TextBox>("groupImageIndex");
				index.Text = "2";
				Assert.Equal(2, app.Get<Group>("group2").ImageIndex);
				// Only the selected group2 takes the index; group1 keeps -1.
				Assert.Equal(-1, app.Get<Group>("group1").ImageIndex);
				// Index 9 is out of range and must raise a modal window that App.Modal reports as
				// "Bar Features". The window is closed, the box reverts to "-1" and group2's image
				// index is cleared.
				Assert.Equal("Bar Features", App.Modal(() => index.Text = "9", b => b.Close()));
				Assert.Equal("-1", index.Text);
				Assert.Equal(-1, app.Get<Group>("group2").ImageIndex);
				index.Text = "3";
				// Text that is not a number also falls back to -1, even right after the valid
				// index 3.
				index.Text = "a";
				Assert.Equal("-1", index.Text);
				Assert.Equal(-1, app.Get<Group>("group2").ImageIndex);
			}
		}

		[Fact]
		public void StyleFromParentSwitchesBetweenTheBarsAndTheGroupsOwnStyle()
		{
			using (App app = new App())
			{
				Group group2 = app.Get<Group>("group2");
				// By default the group draws with the bar's shared GroupStyle. Unchecking
				// styleParent enables the groupStyle box and switches StyleInForce to the group's
				// own Style object.
				Assert.Same(app.Sample.Style.GroupStyle, group2.StyleInForce);
				app.Get<CheckBox>("styleParent").Checked = false;
				Assert.True(app.Get<GroupBox>("groupStyle").Enabled);
				Assert.Same(group2.Style, group2.StyleInForce);
				app.Get<CheckBox>("styleParent").Checked = true;
				Assert.False(app.Get<GroupBox>("groupStyle").Enabled);
				Assert.Same(app.Sample.Style.GroupStyle, group2.StyleInForce);
			}
		}

		[Fact]
		public void GroupTransparencyReachesTheSelectedGroupAndItsPages()
		{
			using (App app = new App())
			{
				app.Get<CheckBox>("groupTransMode").Checked = true;
				TrackBar slider = app.Get<TrackBar>("groupTransparency");
				Assert.True(slider.Enabled);
				slider.Value = 100;
				// Setting Value raises ValueChanged, not Scroll, so OnScroll is called through
				// reflection to run the handler as a user drag would.
				typeof(TrackBar).GetMethod("OnScroll", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(slider, new object[] { EventArgs.Empty });
				Group group2 = app.Get<Group>("group2");
				Assert.True(group2.TransparentMode && app.Get<Page>("page1").TransparentMode);
				Assert.Equal(100, app.Get<Page>("page2").Transparency);
				// Only the selected group2 and its pages change; group1 stays opaque.
				Assert.False(app.Get<Group>("group1").TransparentMode);
				// With a solid blue bar background, a transparent page must show that blue at (40,
				// 40).
				app.Sample.BackgroundImage = new Bitmap(4, 4);
				using (Graphics g = Graphics.FromImage(app.Sample.BackgroundImage))
					g.Clear(Color.Blue);
				using (Bitmap bmp = App.Draw(app.Get<Page>("page1")))
					Assert.Equal(Color.Blue.ToArgb(), bmp.GetPixel(40, 40).ToArgb());
			}
		}

		[Fact]
		public void StyleBoxChangesThatGroupAlone()
		{
			using (App app = new App())
			{
				Group group2 = app.Get<Group>("group2");
				Page page1 = app.Get<Page>("page1"), page2 = app.Get<Page>("page2");
				// The style box's controls act only once styleParent is cleared, so that step
				// comes first.
				app.Get<CheckBox>("styleParent").Checked = false;
				app.Get<ComboBox>("groupFillStyle").SelectedItem = "Flat";
				app.Get<ComboBox>("groupColorScheme").SelectedItem = "Sea";
				Assert.Equal(FillStyle.Flat, group2.Style.PageStyle.TabStyle.SelectedStyle.FillStyle);
				Assert.Equal(ColorScheme.Sea, group2.Style.ColorScheme);
				// The bar's shared GroupStyle keeps BackwardVertical and Default, proving the
				// change reached group2's own style alone.
				Assert.Equal(FillStyle.BackwardVertical, app.Sample.Style.GroupStyle.BackgroundStyle.FillStyle);
				Assert.Equal(ColorScheme.Default, app.Sample.Style.GroupStyle.ColorScheme);
				int tab = group2.Tabs[page1].Height;
				app.Get<TextBox>("pagePadding").Text = "8";
				// Padding 8 makes the tab 10 pixels taller, for example from a padding of 3 added
				// at both top and bottom: (8 − 3) × 2 = 10.
				Assert.Equal(tab + 10, group2.Tabs[page1].Height);
				app.Get<TextBox>("pageSpacing").Text = "6";
				// Spacing is the gap from the first tab's right edge to the second tab's left
				// edge.
				Assert.Equal(6, group2.Tabs[page2].Left - group2.Tabs[page1].Right);
				app.Get<ComboBox>("orientation").SelectedItem = "Left";
				// Left puts the tabs beside the page and stacks them vertically; Bottom puts them
				// below the page.
				Assert.True(group2.Tabs[page1].Right <= page1.Left && group2.Tabs[page2].Top > group2.Tabs[page1].Bottom);
				app.Get<ComboBox>("orientation").SelectedItem = "Bottom";
				Assert.True(group2.Tabs[page1].Top >= page1.Bottom);
			}
		}

		[Fact]
		public void PagePaddingOutsideTheRangeOrNotANumberFallsBack()
		{
			using (App app = new App())
			{
				TextBox padding = app.Get<TextBox>("pagePadding");
				app.Get<CheckBox>("styleParent").Checked = false;
				padding.Text = "12";
				// Padding 256 raises the modal window, and padding then reverts to 3, not to the
				// 12 set just before.
				Assert.Equal("Bar Features", App.Modal(() => padding.Text = "256", b => b.Close()));
				Assert.Equal(3, app.Get<Group>("group2").Style.PagePadding);
				padding.Text = "12";
				// A non-number also resets both the box text and the style value to 3.
				padding.Text = "x";
				Assert.Equal("3", padding.Text);
				Assert.Equal(3, app.Get<Group>("group2").Style.PagePadding);
			}
		}

		[Fact]
		public void TabStripAndTabsDisplaySizeThePageTabs()
		{
			using (App app = new App())
			{
				Group group2 = app.Get<Group>("group2");
				Page page1 = app.Get<Page>("page1"), page2 = app.Get<Page>("page2");
				app.Get<ComboBox>("groupTabMode").SelectedItem = "Justified";
				// Justified gives both tabs one width and stretches them, so the last tab ends
				// past the group's width minus 4.
				Assert.Equal(group2.Tabs[page1].Width, group2.Tabs[page2].Width);
				Assert.True(group2.Tabs[page2].Right > group2.Width - 4);
				// Hiding the strip disables the mode list, empties Tabs and moves page1 up to the
				// header's bottom.
				app.Get<CheckBox>("groupTabStrip").Checked = false;
				Assert.False(app.Get<ComboBox>("groupTabMode").Enabled);
				Assert.Empty(group2.Tabs);
				Assert.Equal(group2.HeaderRect.Bottom, page1.Top);
			}
		}

		[Fact]
		public void CompressedTabsShrinkOnlyWhenTheyOverflow()
		{
			using (App app = new App())
			{
				Group group2 = app.Get<Group>("group2");
				Page page1 = app.Get<Page>("page1"), page2 = app.Get<Page>("page2");
				// natural is the tab width before Compressed; Compressed leaves it unchanged while
				// the tabs fit.
				int natural = group2.Tabs[page1].Width;
				app.Get<ComboBox>("groupTabMode").SelectedItem = "Compressed";
				Assert.Equal(natural, group2.Tabs[page1].Width);
				// An 80-character caption makes the tabs overflow, so Compressed shrinks page1's
				// tab and keeps the last tab inside the group. AutoSized lets that tab run past
				// the right edge.
				page2.Text = new string('w', 80);
				Assert.True(group2.Tabs[page1].Width < natural);
				Assert.True(group2.Tabs[page2].Right <= group2.Width);
				app.Get<ComboBox>("groupTabMode").SelectedItem = "AutoSized";
				Assert.True(group2.Tabs[page2].Right > group2.Width);
			}
		}

		[Fact]
		public void PageImageIndexPutsThatImageOnEveryPageTab()
		{
			using (App app = new App())
			{
				// page1 and page2 take the index while page3 keeps -1, so the setting does not
				// reach every page on the bar.
				app.Get<TextBox>("tabsImageIndex").Text = "1";
				Assert.Equal(1, app.Get<Page>("page1").ImageIndex);
				Assert.Equal(1, app.Get<Page>("page2").ImageIndex);
				Assert.Equal(-1, app.Get<Page>("page3").ImageIndex);
			}
		}

		[Fact]
		public void AddRemoveAndClearChangeTheBarAndTheList()
		{
			using (App app = new App())
			{
				ComboBox list = app.Get<ComboBox>("selGroup");
				// The Behavior page is shown first because Button.PerformClick does nothing for a
				// button that cannot be selected.
				app.ShowBehavior();
				app.Get<Button>("addGroup").PerformClick();
				// The new group goes in at index 2, is named group3 with page1 selected, and sits
				// below group2.
				Group added = app.Sample.Groups[2];
				Assert.Equal("group3", added.Text);
				Assert.Equal("page1", added.SelectedPage.Text);
				Assert.True(added.Visible && added.Top > app.Get<Group>("group2").Top);
				Assert.Contains("group3", list.Items.Cast<object>());
				// Remove takes out the selected group2, and the selection moves to the added
				// group3.
				app.Get<Button>("removeGroup").PerformClick();
				Assert.DoesNotContain(app.Get<Group>("group2"), app.Sample.Groups.Cast<Group>());
				Assert.Same(added, app.Sample.SelectedGroup);
				Assert.Equal(new object[] { "group1", "group3" }, list.Items.Cast<object>().ToArray());
				// Clear leaves no groups, a null selection and an empty list.
				app.Get<Button>("clearGroups").PerformClick();
				Assert.Equal(0, app.Sample.Groups.Count);
				Assert.Null(app.Sample.SelectedGroup);
				Assert.Empty(list.Items);
			}
		}

		[Fact]
		public void CancelledAddingOrExpandingChangesNothing()
		{
			using (App app = new App())
			{
				Group group1 = app.Get<Group>("group1");
				// Both handlers cancel, so adding leaves 2 groups and the header click leaves
				// group1 collapsed at header height.
				app.Sample.GroupAdding += (s, e) => e.Cancel = true;
				group1.GroupExpanding += (s, e) => e.Cancel = true;
				app.ShowBehavior();
				app.Get<Button>("addGroup").PerformClick();
				Assert.Equal(2, app.Sample.Groups.Count);
				App.Click(group1, App.Middle(group1.HeaderRect));
				Assert.False(group1.Expanded);
				Assert.Equal(group1.HeaderRect.Height, group1.Height);
			}
		}
	}
}
