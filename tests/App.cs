[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace BarFeatures.Tests
{
	using System;
	using System.Collections.Generic;
	using System.Drawing;
	using System.IO;
	using System.Reflection;
	using System.Windows.Forms;
	using LidorSystems.Collector;
	using Xunit;

	/// <summary>A shown Form1 and the ways a user reaches into it: its controls, the mouse, its dialogs.</summary>
	public sealed class App : IDisposable
	{
		public readonly Form1 Form = new Form1();

		public App()
		{
			this.Form.Show();
			Pump();
		}

		public Bar Sample
		{
			get { return this.Get<Bar>("barSample"); }
		}

		/// <summary>Clicks the Behavior tab of the settings bar, as the user does to reach its buttons.</summary>
		public void ShowBehavior()
		{
			Group features = this.Get<Group>("groupFeatures");
			Click(features, Middle(features.Tabs[this.Get<Page>("pageBehavior")]));
		}

		public T Get<T>(string field)
		{
			return (T)typeof(Form1).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(this.Form);
		}

		/// <summary>The event log's rows, "Event Object" (and position and Allow Drop when filled).</summary>
		public List<string> Log
		{
			get
			{
				List<string> rows = new List<string>();
				foreach (ListViewItem item in this.Get<ListView>("eventList").Items)
					rows.Add(string.Join(" ", Array.ConvertAll(new[] { 0, 1, 2, 3 }, i => item.SubItems[i].Text)).Trim());
				return rows;
			}
		}

		public static void Pump()
		{
			for (int i = 0; i < 5; i++)
				Application.DoEvents();
		}

		/// <summary>"Down", "Move" or "Up" of the left button at x, y of the control.</summary>
		public static void Mouse(Control control, string what, int x, int y)
		{
			typeof(Control).GetMethod("OnMouse" + what, BindingFlags.NonPublic | BindingFlags.Instance)
				.Invoke(control, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });
		}

		public static void Click(Control control, Point p)
		{
			Mouse(control, "Down", p.X, p.Y);
			Mouse(control, "Up", p.X, p.Y);
		}

		public static Point Middle(Rectangle r)
		{
			return new Point(r.X + r.Width / 2, r.Y + r.Height / 2);
		}

		/// <summary>Runs an action that opens a modal box and hands the box to answer once it is up.</summary>
		public static string Modal(Action action, Action<Form> answer)
		{
			string seen = null;
			Timer timer = new Timer { Interval = 50 };
			timer.Tick += delegate
			{
				foreach (Form f in Application.OpenForms)
					if (!(f is Form1) && f.Visible)
					{
						timer.Stop();
						seen = f.Text;
						answer(f);
						return;
					}
			};
			timer.Start();
			action();
			timer.Stop();
			timer.Dispose();
			return seen;
		}

		/// <summary>Clicks a "..." button and picks the file in its open dialog; returns the file.</summary>
		public static string PickImage(Button button)
		{
			string file = Path.Combine(Path.GetTempPath(), "bar-features-test.png");
			using (Bitmap bmp = new Bitmap(8, 8))
			{
				using (Graphics g = Graphics.FromImage(bmp))
					g.Clear(Color.Red);
				bmp.Save(file);
			}
			Modal(button.PerformClick, dialog =>
			{
				foreach (Control c in AppearanceTests.All(dialog))
					if (c is ComboBox && c.Width > 150 && !((ComboBox)c).Items.Contains(c.Text))
						c.Text = file;
				foreach (Control c in AppearanceTests.All(dialog))
					if (c is Button && c.Text == "Open")
						((Button)c).PerformClick();
			});
			return file;
		}

		/// <summary>The control as drawn, with what lies in it.</summary>
		public static Bitmap Draw(Control control)
		{
			Bitmap bmp = new Bitmap(control.Width, control.Height);
			control.DrawToBitmap(bmp, new Rectangle(0, 0, control.Width, control.Height));
			return bmp;
		}

		public void Dispose()
		{
			this.Form.Dispose();
		}
	}
}
