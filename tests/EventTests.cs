/*
 * Checks the rows that the sample bar's events add to app.Log, each read as the event name
 * followed by the group or bar text. The bar is driven by header, close, menu and drag mouse input
 * and by the Behavior page buttons. Each test opens a fresh App, so the exact-match asserts see
 * only that test's rows.
 */
namespace BarFeatures.Tests
{
	using System.Drawing;
	using System.Linq;
	using System.Windows.Forms;
	using LidorSystems.Collector;
	using Xunit;

	/// <summary>The event log: rows that the sample bar's events add, raised by the mouse or the buttons.</summary>
	public class EventTests
	{
		[Fact]
		public void ClickingAGroupHeaderLogsSelectionAndExpanding()
		{
			using (App app = new App())
			{
				Group group1 = app.Get<Group>("group1");
				App.Click(group1, App.Middle(group1.HeaderRect));
				// The first click selects group1 and then expands it; Skip(3) checks that the two
				// collapse rows follow.
				Assert.Equal(new[] { "SelectedGroupChanged group1", "GroupExpanding group1", "GroupExpanded group1" }, app.Log);
				Assert.True(group1.Expanded);
				App.Click(group1, App.Middle(group1.HeaderRect));
				Assert.Equal(new[] { "GroupCollapsing group1", "GroupCollapsed group1" }, app.Log.Skip(3));
				Assert.Equal(group1.HeaderRect.Height, group1.Height);
			}
		}

		[Fact]
		public void BarCloseButtonIsLoggedAndCancelled()
		{
			using (App app = new App())
			{
				// The bar is still visible after its BarClosing row.
				App.Click(app.Sample, App.Middle(app.Sample.CloseRect));
				Assert.Equal(new[] { "BarClosing Bar Sample" }, app.Log);
				Assert.True(app.Sample.Visible);
			}
		}

		[Fact]
		public void ContextMenuButtonsLogTheBarOrTheGroup()
		{
			using (App app = new App())
			{
				Group group2 = app.Get<Group>("group2");
				App.Click(app.Sample, App.Middle(app.Sample.MenuRect));
				App.Click(group2, App.Middle(group2.MenuRect));
				Assert.Equal(new[] { "ContextMenuButtonClick Bar Sample", "ContextMenuButtonClick group2" }, app.Log);
			}
		}

		[Fact]
		public void GroupCloseButtonTakesTheGroupOut()
		{
			using (App app = new App())
			{
				Group group1 = app.Get<Group>("group1");
				// GroupClosing is logged first and GroupClosed last, with GroupRemoved in between.
				App.Click(group1, App.Middle(group1.CloseRect));
				Assert.Equal("GroupClosing group1", app.Log.First());
				Assert.Equal("GroupClosed group1", app.Log.Last());
				Assert.Contains("GroupRemoved group1", app.Log);
				Assert.DoesNotContain(group1, app.Sample.Groups.Cast<Group>());
				Assert.False(app.Sample.Controls.Contains(group1));
			}
		}

		[Fact]
		public void DraggingAHeaderOntoTheOtherGroupMovesIt()
		{
			using (App app = new App())
			{
				Group group1 = app.Get<Group>("group1"), group2 = app.Get<Group>("group2");
				Point start = App.Middle(group1.HeaderRect);
				// self is 6 pixels below the press point and other is 100 pixels into group2, both
				// in bar coordinates as the DragOver rows print them.
				Point self = new Point(group1.Left + start.X, group1.Top + start.Y + 6), other = new Point(self.X, group2.Top + 100);
				App.Mouse(group1, "Down", start.X, start.Y);
				// The one-pixel move starts the drag. Each DragOver row then carries a flag that
				// is False over group1's own spot and True over group2.
				App.Mouse(group1, "Move", start.X + 1, start.Y);
				App.Mouse(group1, "Move", start.X, start.Y + 6);
				App.Mouse(group1, "Move", start.X, other.Y - group1.Top);
				App.Mouse(group1, "Up", start.X, other.Y - group1.Top);
				Assert.Equal("GroupDragging group1", app.Log[0]);
				Assert.Equal(new[] { "GroupDragOver group1 " + self + " False", "GroupDragOver group1 " + other + " True", "GroupDropped group1" }, app.Log.Skip(1));
				// After the drop, group2 comes before group1, both in order and on screen.
				Assert.Equal(new[] { group2, group1 }, app.Sample.Groups.Cast<Group>());
				Assert.True(group2.Top < group1.Top);
			}
		}

		[Fact]
		public void AddAndRemoveAreLogged()
		{
			using (App app = new App())
			{
				app.ShowBehavior();
				app.Get<Button>("addGroup").PerformClick();
				Assert.Equal(new[] { "GroupAdding group3", "GroupAdded group3" }, app.Log);
				app.Get<Button>("removeGroup").PerformClick();
				// Index 2 follows the two rows that add logged.
				Assert.Equal("GroupRemoving group2", app.Log[2]);
				Assert.Equal("GroupRemoved group2", app.Log.Last());
			}
		}

		[Fact]
		public void ClearEmptiesTheLog()
		{
			using (App app = new App())
			{
				// The menu click puts a row in the log, and expanding the events group lets
				// clearList accept PerformClick.
				App.Click(app.Sample, App.Middle(app.Sample.MenuRect));
				Group events = app.Get<Group>("groupEvents");
				App.Click(events, App.Middle(events.HeaderRect));
				app.Get<Button>("clearList").PerformClick();
				Assert.Empty(app.Log);
			}
		}
	}
}
