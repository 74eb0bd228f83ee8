/*
 * Checks the form's starting state: bar2 holds the Features and Events groups, and the sample bar
 * holds two groups listed in selGroup with group2 selected. It also checks that page tabs and
 * group headers react to clicks.
 */
namespace BarFeatures.Tests
{
	using System.Windows.Forms;
	using LidorSystems.Collector;
	using Xunit;

	public class StartTests
	{
		[Fact]
		public void OpensWithBothBarsAndTheGroupList()
		{
			using (App app = new App())
			{
				Bar bar2 = app.Get<Bar>("bar2");
				Assert.Equal(new[] { "Features", "Events" }, new[] { bar2.Groups[0].Text, bar2.Groups[1].Text });
				Assert.Equal(2, app.Sample.Groups.Count);
				ComboBox selGroup = app.Get<ComboBox>("selGroup");
				Assert.Equal(new object[] { "group1", "group2" }, new object[] { selGroup.Items[0], selGroup.Items[1] });
				Assert.Equal("group2", selGroup.SelectedItem);
				Assert.Same(app.Get<Group>("group2"), app.Sample.SelectedGroup);
			}
		}

		[Fact]
		public void TabsAndHeadersRespondToClicks()
		{
			using (App app = new App())
			{
				app.ShowBehavior();
				Assert.True(app.Get<Page>("pageBehavior").Visible);
				Assert.False(app.Get<Page>("pageAppearance").Visible);
				Group events = app.Get<Group>("groupEvents");
				App.Click(events, App.Middle(events.HeaderRect));
				Assert.True(events.Expanded);
				Page log = app.Get<Page>("pageEvents");
				// When expanded, the events page is taller than 100 pixels, and the event list
				// starts inside it.
				Assert.True(log.Visible && log.Height > 100);
				Assert.True(app.Get<ListView>("eventList").Top < log.Height);
				App.Click(events, App.Middle(events.HeaderRect));
				Assert.False(events.Expanded);
				Assert.Equal(events.HeaderRect.Height, events.Height);
				Group group2 = app.Get<Group>("group2");
				Page page2 = app.Get<Page>("page2");
				// Clicking page2's tab shows page2 and hides page1.
				App.Click(group2, App.Middle(group2.Tabs[page2]));
				Assert.True(page2.Visible && !app.Get<Page>("page1").Visible);
			}
		}
	}
}
