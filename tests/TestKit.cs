using System;
using System.Collections.Generic;
using System.IO;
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

		// Answers a file dialog as a user does, whatever folder it starts in: goes to the file's folder, types its name, clicks
		// Open or Save. A file dialog still open 5 s later (it stays, or warns) is closed with its boxes, and its test fails.
		public static void ChooseFile(Form dialog, string path)
		{
			Control view = dialog.Controls.Cast<Control>().First(c => c.GetType().Name == "MWFFileView");
			Settle(view);
			view.GetType().GetMethod("ChangeDirectory", new[] { typeof(object), typeof(string) }).Invoke(view, new object[] { null, Path.GetDirectoryName(path) });
			Settle(view);
			dialog.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = Path.GetFileName(path);
			var timer = new System.Windows.Forms.Timer { Interval = 5000, Enabled = true };
			timer.Tick += (s, e) => { timer.Dispose(); if (dialog.Visible) Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList().ForEach(f => f.DialogResult = DialogResult.Cancel); };
			((Button)dialog.AcceptButton).PerformClick();
			Settle(view);
		}

		// Mono's file dialog lists a folder on a worker thread, then makes its images' thumbnails on another that holds a lock
		// while it waits for the window. Both call the window, which must not close before; a folder change or Open takes
		// that lock on the window's thread, and the two wait for each other. So before either this waits for the listing,
		// stops the thumbnails off the window's thread and lets the one it was making reach the window.
		static void Settle(Control view)
		{
			object vfs = Field<object>(view, "vfs");
			Until(() => Field<Thread>(vfs, "worker")?.IsAlive != true);
			Application.DoEvents();
			object thumbs = Field<object>(view, "thumbCreator");
			if (thumbs == null) return;
			var stop = System.Threading.Tasks.Task.Run(() => thumbs.GetType().GetMethod("Stop").Invoke(thumbs, null));
			Until(() => stop.IsCompleted);
			view.GetType().GetField("thumbCreator", Any).SetValue(view, null);
			Until(() => false, 100);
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
