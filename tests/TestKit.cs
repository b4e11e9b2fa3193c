using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Xunit.Sdk;

[assembly: ZalriTro.Tests.TestKit.AnswersEndWithTheirTest]

namespace ZalriTro.Tests
{
	// Drives the main window the way a user does: start it as Program.Main does, click a menu item, answer the dialog it opens.
	static class TestKit
	{
		const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

		public static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, Any).GetValue(o);

		public static FrmMainMailEditor Start(string file = "")
		{
			var form = new FrmMainMailEditor(file, "", false, false, "", false, "");
			form.Show();
			Until(() => !Field<bool>(form, "AppIsLoading"));
			return form;
		}

		public static void Until(Func<bool> done, int milliseconds = 30000)
		{
			for (int waited = 0; waited < milliseconds && !done(); waited += 20)
			{
				Application.DoEvents();
				Thread.Sleep(20);
			}
		}

		// Raises the ItemClick of the named bar item, as a click on its menu entry does.
		public static void Click(object form, string item)
		{
			var barItem = Field<BarItem>(form, item);
			barItem.PerformClick();
			Application.DoEvents();
		}

		static readonly List<System.Windows.Forms.Timer> waiting = new List<System.Windows.Forms.Timer>();

		// Runs answer on the next modal form that opens (the dialog a handler shows), then lets the handler go on.
		public static void OnNextDialog(Action<Form> answer)
		{
			var before = Application.OpenForms.Cast<Form>().ToList();
			var timer = new System.Windows.Forms.Timer { Interval = 50 };
			timer.Tick += (s, e) =>
			{
				var dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && !before.Contains(f));
				if (dialog == null) return;
				timer.Stop();
				timer.Dispose();
				waiting.Remove(timer);
				answer(dialog);
			};
			waiting.Add(timer);
			timer.Start();
		}

		// After each test: an answer still waiting is for a dialog that never came, a failure of that test;
		// it is stopped, so that it answers no dialog of the next test.
		public class AnswersEndWithTheirTest : BeforeAfterTestAttribute
		{
			public override void After(MethodInfo test)
			{
				int left = waiting.Count;
				waiting.ForEach(t => { t.Stop(); t.Dispose(); });
				waiting.Clear();
				if (left > 0) throw new InvalidOperationException(left + " dialog answer(s) of " + test.Name + " waited for a dialog that never came");
			}
		}
	}
}
