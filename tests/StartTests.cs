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
	}
}
