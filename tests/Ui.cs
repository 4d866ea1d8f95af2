using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace PCCP.Tests
{
	/// <summary>
	/// Drives the program's forms as a user would: clicks a control, and answers the modal
	/// message boxes and dialogs that the click opens.
	/// </summary>
	static class Ui
	{
		public static T Get<T>(object owner, string name)
		{
			return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
		}

		public static object Call(object owner, string name, params object[] args)
		{
			return owner.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(owner, args);
		}

		/// <summary>
		/// Runs the action; each modal form it opens is handed to answer (by the order it opens in)
		/// and closed with the result answer gives. Returns the texts of the message boxes seen.
		/// </summary>
		public static List<string> Run(Action action, Func<Form, DialogResult> answer = null)
		{
			var seen = new List<string>();
			var done = new HashSet<Form>();
			var timer = new Timer { Interval = 50 };
			timer.Tick += (s, e) =>
			{
				foreach (Form f in new List<Form>(Application.OpenForms.Count == 0 ? new Form[0] : ToArray(Application.OpenForms)))
				{
					if (!f.Modal || !f.Visible || done.Contains(f)) continue;
					done.Add(f);
					if (f.GetType().Name.Contains("MessageBox"))
					{
						seen.Add(MessageText(f));
						f.DialogResult = answer == null ? DialogResult.OK : answer(f);
						if (f.DialogResult == DialogResult.None) f.DialogResult = DialogResult.OK;
					}
					else
						f.DialogResult = answer == null ? DialogResult.Cancel : answer(f);
				}
			};
			timer.Start();
			try { action(); }
			finally { timer.Stop(); timer.Dispose(); }
			return seen;
		}

		static Form[] ToArray(FormCollection c)
		{
			var a = new Form[c.Count];
			for (int i = 0; i < c.Count; i++) a[i] = c[i];
			return a;
		}

		static string MessageText(Form f)
		{
			var fi = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
			return fi != null ? (string)fi.GetValue(f) : f.Text;
		}

		public static void Click(object owner, string button)
		{
			Get<Button>(owner, button).PerformClick();
		}
	}
}
