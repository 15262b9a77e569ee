using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;

namespace WindowsApplication16.Tests
{
	// Starts the program as its Main does, on a thread of its own, and runs the tests' steps on
	// that form's thread, as its buttons would.
	sealed class RunningForm : IDisposable
	{
		public readonly Form2 Form;
		readonly Thread thread;

		public RunningForm()
		{
			MethodInfo main = typeof(Form2).Assembly.GetType("WindowsApplication16.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
			List<Form> earlier = OpenForms();
			thread = new Thread(() => main.Invoke(null, null));
			thread.SetApartmentState(ApartmentState.STA);
			thread.Start();
			for (int attempt = 0; Form == null; attempt++)
			{
				Assert(attempt < 200, "Form2 did not come up");
				Thread.Sleep(50);
				// A form of an earlier test may still be closing; a form whose handle its thread has
				// not made yet would run the steps on this thread.
				Form = OpenForms().OfType<Form2>().FirstOrDefault(form => !earlier.Contains(form) && form.InvokeRequired);
				// Form2_Load ends by adding the first row: until then the form is still loading.
				if (Form != null && Field<System.Data.DataSet>("ds").Tables[0].Rows.Count == 0)
					Form = null;
			}
			Run(() => Application.DoEvents());
		}

		public static List<Form> OpenForms()
		{
			return Application.OpenForms.Cast<Form>().ToList();
		}

		public T Field<T>(string name)
		{
			return (T)typeof(Form2).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
		}

		public void Run(Action step)
		{
			// A failure is carried back here rather than thrown through Invoke, which under Mono
			// leaves the form's thread stuck.
			ExceptionDispatchInfo failure = null;
			Form.Invoke((Action)(() =>
			{
				try { step(); }
				catch (Exception exception) { failure = ExceptionDispatchInfo.Capture(exception); }
			}));
			if (failure != null)
				failure.Throw();
		}

		// Clicks the button; a dialog its handler shows fails the step instead of leaving it waiting.
		public void Click(string button)
		{
			string shown = null;
			ClickAnswering(button, dialog => { shown = Describe(dialog); dialog.Close(); });
			if (shown != null)
				throw new InvalidOperationException("Unexpected dialog: " + shown);
		}

		// The dialog's caption and the texts of its controls.
		public static string Describe(Form dialog)
		{
			return dialog.Text + " " + string.Join(" ", AllControls(dialog).Select(control => control.Text));
		}

		// Clicks the button and, while its handler waits on a modal dialog, hands that dialog to answer.
		public void ClickAnswering(string button, Action<Form> answer)
		{
			Answering(() => Field<Button>(button).PerformClick(), answer);
		}

		// Runs the step and, while it waits on a modal dialog, hands that dialog to answer: each
		// dialog once, so a further one is answered too rather than left waiting.
		public void Answering(Action step, Action<Form> answer)
		{
			Run(() =>
			{
				var timer = new System.Windows.Forms.Timer { Interval = 200 };
				var answered = new List<Form>();
				timer.Tick += (sender, e) =>
				{
					foreach (Form dialog in OpenForms().Where(form => form.Modal && !answered.Contains(form)))
					{
						answered.Add(dialog);
						answer(dialog);
					}
				};
				timer.Start();
				step();
				timer.Stop();
			});
		}

		// Answers a file dialog: types the path into its file name box and presses the button.
		public static Action<Form> FileName(string path, string button)
		{
			return dialog =>
			{
				List<Control> controls = AllControls(dialog);
				controls.OfType<ComboBox>().First(box => box.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
				controls.OfType<Button>().First(found => found.Text.Replace("&", "") == button).PerformClick();
			};
		}

		public static List<Control> AllControls(Control parent)
		{
			var controls = new List<Control>();
			foreach (Control child in parent.Controls)
			{
				controls.Add(child);
				controls.AddRange(AllControls(child));
			}
			return controls;
		}

		public void Dispose()
		{
			if (Form != null)
				Run(() => Form.Close());
			thread.Join(10000);
		}

		static void Assert(bool condition, string message)
		{
			if (!condition)
				throw new TimeoutException(message);
		}
	}
}
