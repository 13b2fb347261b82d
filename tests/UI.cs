using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Resources;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using XPTable.Models;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace LanviTix.Testy
{
	/// <summary>
	/// Runs the tests' windows on one UI thread, pumping its messages, and drives them as a user
	/// would. The blog stand-in serves the users below from stubs/SerwerBloga/dane.
	/// </summary>
	static class UI
	{
		public const string Ala = "a1b2c3d4", Olek = "e5f6a7b8", Obcy = "nieznany";

		static readonly ResourceManager Teksty = new ResourceManager("LanviTix.Resources.Misc", typeof(Global).Assembly);

		public static string Misc(string klucz) { return Teksty.GetString(klucz); }

		/// <summary>Mono's WindowsFormsSynchronizationContext posts through a control of the first
		/// thread that used it, so every test runs on this one thread.</summary>
		static readonly BlockingCollection<Action> Kolejka = new BlockingCollection<Action>();

		static UI()
		{
			Thread watek = new Thread(() =>
			{
				SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
				foreach (Action test in Kolejka.GetConsumingEnumerable())
					test();
			});
			watek.IsBackground = true;
			watek.SetApartmentState(ApartmentState.STA);
			watek.Start();
		}

		public static void Uruchom(Action test)
		{
			Exception blad = null;
			using (ManualResetEventSlim koniec = new ManualResetEventSlim())
			{
				Kolejka.Add(() =>
				{
					try { test(); }
					catch (Exception e) { blad = e; }
					foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
						f.Dispose();
					koniec.Set();
				});
				koniec.Wait();
			}
			if (blad != null)
				ExceptionDispatchInfo.Capture(blad).Throw();
		}

		/// <summary>Shows the control in a window, which loads it.</summary>
		public static T Pokaz<T>(T kontrolka) where T : Control
		{
			Form okno = new Form { ClientSize = new Size(800, 520) };
			kontrolka.Dock = DockStyle.Fill;
			okno.Controls.Add(kontrolka);
			okno.Show();
			Pompuj(300);
			return kontrolka;
		}

		public static void Pompuj(int ms)
		{
			DateTime koniec = DateTime.Now.AddMilliseconds(ms);
			while (DateTime.Now < koniec)
			{
				Application.DoEvents();
				Thread.Sleep(10);
			}
		}

		public static void Czekaj(Func<bool> warunek)
		{
			DateTime koniec = DateTime.Now.AddSeconds(15);
			while (!warunek())
			{
				if (DateTime.Now > koniec)
					throw new TimeoutException("The condition did not come true in time. Open windows: "
						+ string.Join(", ", Application.OpenForms.Cast<Form>().Select(f => f.GetType().Name + " '" + f.Text + "'")));
				Application.DoEvents();
				Thread.Sleep(10);
			}
		}

		/// <summary>Runs the action with every web request sent to a closed port, as when the network is down.</summary>
		public static void BezSieci(Action akcja)
		{
			IWebProxy proxy = WebRequest.DefaultWebProxy;
			WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:1");
			try { akcja(); }
			finally { WebRequest.DefaultWebProxy = proxy; }
		}

		/// <summary>Runs the action, answers the message boxes it shows until the given number
		/// has been seen (or a while has passed), and returns their texts. A file dialog it opens
		/// is given the file plik.</summary>
		public static List<string> Komunikaty(Action akcja, int ile = 1, DialogResult odpowiedz = DialogResult.OK, string plik = null)
		{
			List<string> teksty = new List<string>();
			System.Windows.Forms.Timer zegar = new System.Windows.Forms.Timer { Interval = 50 };
			zegar.Tick += delegate
			{
				foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
					if (f.GetType().Name == "MessageBoxForm" && f.Visible && f.DialogResult == DialogResult.None)
					{
						teksty.Add((string)Pole<object>(f, "msgbox_text"));
						f.DialogResult = odpowiedz;
					}
					else if (f.GetType().Name == "DialogForm" && f.Visible && f.DialogResult == DialogResult.None && plik != null)
					{
						CommonDialog okno = Pole<CommonDialog>(f, "owner");
						Pole<ComboBox>(okno, "fileNameComboBox").Text = plik;
						Pole<Button>(okno, "openSaveButton").PerformClick();
					}
			};
			zegar.Start();
			try
			{
				akcja();
				DateTime koniec = DateTime.Now.AddSeconds(ile == 0 ? 1 : 15);
				while (teksty.Count < Math.Max(ile, 1) && DateTime.Now < koniec)
					Pompuj(50);
				Pompuj(100);
			}
			finally
			{
				zegar.Dispose();
			}
			return teksty;
		}

		/// <summary>A private field of a control, as its own code sees it.</summary>
		public static T Pole<T>(object obiekt, string nazwa)
		{
			for (Type t = obiekt.GetType(); t != null; t = t.BaseType)
			{
				FieldInfo pole = t.GetField(nazwa, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
				if (pole != null)
					return (T)pole.GetValue(obiekt);
			}
			throw new MissingFieldException(obiekt.GetType().Name, nazwa);
		}

		/// <summary>Raises an event the way the control's own input handling does (OnClick, OnKeyPress...).</summary>
		public static void Zdarzenie(Control kontrolka, string metoda, EventArgs argumenty)
		{
			for (Type t = kontrolka.GetType(); t != null; t = t.BaseType)
			{
				MethodInfo m = t.GetMethod(metoda, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly,
					null, new[] { argumenty.GetType() }, null);
				if (m != null)
				{
					m.Invoke(kontrolka, new object[] { argumenty });
					return;
				}
			}
			throw new MissingMethodException(kontrolka.GetType().Name, metoda);
		}

		public static void Klik(Control kontrolka) { Zdarzenie(kontrolka, "OnClick", EventArgs.Empty); }

		/// <summary>Selects the row of the table and clicks (or double-clicks) it.</summary>
		public static void KliknijWiersz(Table tabela, int wiersz, bool podwojnie = false)
		{
			ListView lista = (ListView)tabela.Controls[0];
			lista.Items[wiersz].Selected = true;
			Rectangle r = lista.Items[wiersz].Bounds;
			MouseEventArgs mysz = new MouseEventArgs(MouseButtons.Left, podwojnie ? 2 : 1, r.X + 5, r.Y + r.Height / 2, 0);
			Zdarzenie(lista, podwojnie ? "OnMouseDoubleClick" : "OnMouseClick", mysz);
		}

		public static void DwuklikWezla(TreeView drzewo, TreeNode wezel)
		{
			Zdarzenie(drzewo, "OnNodeMouseDoubleClick", new TreeNodeMouseClickEventArgs(wezel, MouseButtons.Left, 2, 0, 0));
		}
	}
}
