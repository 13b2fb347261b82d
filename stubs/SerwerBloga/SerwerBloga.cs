// Stand-in for the blog service that LanviTix talks to (studio.example, blogforum.example,
// blog-service.example, stats.example, service.example). It answers /blog.php and /lannovex.php
// on port 80 of the addresses those names resolve to (127.0.0.1 through /etc/hosts), from its own
// state: forum posts, templates, the template catalogue, profiles and options are kept in memory
// from the requests that create them. Only what the program cannot create itself is read at the
// start from dane/: users, their blog posts (for the spy) and a visit log (for the statistics).
// A request whose X-Hash-ID names no user gets the X-Error header.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;

namespace SerwerBloga
{
	class Uzytkownik
	{
		public string Hash, Nick, Wyswietlana, Email;
		public Dictionary<string, string> Szablon = new Dictionary<string, string>();
		public List<string> Strony = new List<string>();
		public NameValueCollection Profil, Opcje;
	}

	class Post
	{
		public int Id, Forum;
		public string Autor, Email, Tytul, Tresc, Czas;
	}

	class Wpis
	{
		public int Id;
		public string Nazwa, Opis, Autor, Www, Szablon;
	}

	static class Program
	{
		const string SEP = "<SEP>";
		const string Ciecie = "--- SNIP SNIP ---";
		static readonly string[] Sekcje = { "Header", "Notka", "Footer", "Komentarz", "Komunikat" };
		static readonly string[] Hosty = { "studio.example", "blogforum.example", "blog-service.example", "stats.example", "service.example" };

		static List<Uzytkownik> Uzytkownicy;
		static List<string[]> Notki, Wizyty;
		static readonly List<Post> Posty = new List<Post>();
		static readonly List<Wpis> Katalog = new List<Wpis>();

		static void Main(string[] args)
		{
			string dane = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "dane");
			Uzytkownicy = Czytaj(dane, "uzytkownicy.txt").Select(p => new Uzytkownik { Hash = p[0], Nick = p[1], Wyswietlana = p[2], Email = p[3] }).ToList();
			Notki = Czytaj(dane, "notki.txt");
			Wizyty = Czytaj(dane, "wizyty.txt");

			HttpListener serwer = new HttpListener();
			foreach (string host in Hosty)
				serwer.Prefixes.Add("http://" + host + ":80/");
			serwer.Start();
			Console.WriteLine("SerwerBloga słucha na porcie 80");
			while (true)
			{
				HttpListenerContext k = serwer.GetContext();
				try
				{
					Obsluz(k.Request, k.Response);
				}
				catch (Exception e)
				{
					Console.Error.WriteLine(e);
					k.Response.StatusCode = 500;
				}
				k.Response.Close();
			}
		}

		static List<string[]> Czytaj(string katalog, string plik)
		{
			return File.ReadAllLines(Path.Combine(katalog, plik), Encoding.UTF8)
				.Where(l => l.Trim() != "" && !l.StartsWith("#")).Select(l => l.Split(';')).ToList();
		}

		static NameValueCollection Pola(string tekst)
		{
			NameValueCollection wynik = new NameValueCollection();
			foreach (string para in tekst.TrimStart('?').Split('&'))
			{
				if (para == "")
					continue;
				string[] kv = para.Split(new[] { '=' }, 2);
				wynik[Dekoduj(kv[0])] = kv.Length > 1 ? Dekoduj(kv[1]) : "";
			}
			return wynik;
		}

		static string Dekoduj(string s) { return Uri.UnescapeDataString(s.Replace('+', ' ')); }

		/// <summary>A catalogue field: one line, no field separator.</summary>
		static string Pole(string s) { return Regex.Replace(s ?? "", "[|\r\n]", " "); }

		static void Obsluz(HttpListenerRequest zad, HttpListenerResponse odp)
		{
			string[] adres = zad.RawUrl.Split(new[] { '?' }, 2);
			NameValueCollection q = Pola(adres.Length > 1 ? adres[1] : "");
			NameValueCollection post = new NameValueCollection();
			if (zad.HasEntityBody)
				using (StreamReader r = new StreamReader(zad.InputStream, Encoding.UTF8))
					post = Pola(r.ReadToEnd());

			string akcja = q["action"] ?? "";
			string tekst;
			if (adres[0] != "/lannovex.php" && adres[0] != "/blog.php")
			{
				odp.StatusCode = 404;
				return;
			}
			if (akcja == "getspy" || akcja == "szabkat" || akcja == "downszab")
				tekst = Publiczne(akcja, q);
			else
			{
				Uzytkownik u = Uzytkownicy.FirstOrDefault(x => x.Hash == zad.Headers["X-Hash-ID"]);
				if (u == null)
				{
					odp.AddHeader("X-Error", "NotLoggedIn");
					return;
				}
				tekst = Konto(u, akcja, q, post);
			}
			if (tekst == null)
			{
				odp.StatusCode = 404;
				return;
			}
			byte[] bajty = Encoding.UTF8.GetBytes(tekst);
			odp.ContentType = "text/plain; charset=utf-8";
			odp.OutputStream.Write(bajty, 0, bajty.Length);
		}

		/// <summary>Actions that the program calls without a hash id.</summary>
		static string Publiczne(string akcja, NameValueCollection q)
		{
			switch (akcja)
			{
				case "getspy":
					string[] nicki = (q["u"] ?? "").Split(',').Select(n => n.Trim().Trim('\'')).ToArray();
					return string.Concat(Notki.Where(n => nicki.Contains(n[0])).Select(n => n[0] + SEP + n[2] + SEP + n[3] + SEP + n[1] + "\n"));
				case "szabkat":
					string klucz = q["w"] ?? "";
					return string.Concat(Katalog.Where(w => (w.Nazwa + " " + w.Opis + " " + w.Autor).IndexOf(klucz, StringComparison.OrdinalIgnoreCase) >= 0)
						.Select(w => w.Nazwa + "|" + w.Opis + "|" + w.Autor + "|" + w.Www + "|" + w.Id + "\n"));
				default:
					return Katalog.FirstOrDefault(w => w.Id.ToString() == q["id"])?.Szablon;
			}
		}

		static string Konto(Uzytkownik u, string akcja, NameValueCollection q, NameValueCollection post)
		{
			switch (akcja)
			{
				case "mywyswietlana":
					return u.Wyswietlana;
				case "getposts":
					return string.Concat(Posty.Where(p => p.Forum.ToString() == q["f"]).OrderByDescending(p => p.Id)
						.Select(p => p.Autor + SEP + p.Email + SEP + p.Tytul + SEP + p.Czas + SEP + p.Id + "\n"));
				case "getpost":
					Post jeden = Posty.FirstOrDefault(p => p.Id.ToString() == q["id"]);
					return jeden == null ? null : jeden.Autor + SEP + jeden.Tresc + SEP + jeden.Email + SEP + jeden.Tytul + SEP + jeden.Czas + SEP + jeden.Id;
				case "sendpost":
					Posty.Add(new Post { Id = Posty.Count + 1, Forum = int.Parse(q["f"]), Autor = u.Nick, Email = u.Email,
						Tytul = Regex.Replace(post["tytul"] ?? "", "\\s+", " "), Tresc = post["tresc"] ?? "", Czas = DateTime.Now.ToString("yyyy-MM-dd HH:mm") });
					return "OK";
				case "getstats":
					int pole = q["w"] == "odwiedziny" ? 1 : q["w"] == "pszczoly" ? 2 : q["w"] == "www" ? 3 : -1;
					if (pole < 0)
						return null;
					return string.Concat(Wizyty.Where(w => w[0] == u.Nick).GroupBy(w => w[pole]).OrderBy(g => g.Key)
						.Select(g => g.Key + ";" + g.Count() + "\n"));
				case "uploadszablon":
					foreach (string s in Sekcje)
						u.Szablon[s] = post[s] ?? "";
					return "OK";
				case "packszablon":
					return Spakuj(u);
				case "getszablon":
					string html;
					return u.Szablon.TryGetValue(q["w"] ?? "", out html) ? html : "";
				case "sethtml":
					u.Szablon[q["w"] ?? ""] = post["html"] ?? "";
					return "OK";
				case "getcustom":
					return string.Concat(u.Strony.Select(s => s + "\n"));
				case "custompage":
					string nazwa = q["n"] ?? "";
					if (!Regex.IsMatch(nazwa, "^[a-zA-Z]+$") || u.Strony.Contains(nazwa) || Sekcje.Contains(nazwa))
						return "Nie można utworzyć strony " + nazwa;
					u.Strony.Add(nazwa);
					u.Szablon[nazwa] = "";
					return "OK";
				case "addszabkat":
					if (string.IsNullOrWhiteSpace(post["Nazwa"]))
						return "Brak nazwy szablonu";
					Katalog.Add(new Wpis { Id = Katalog.Count + 1, Nazwa = Pole(post["Nazwa"]), Opis = Pole(post["Opis"]),
						Autor = Pole(post["Autor"]), Www = Pole(post["WWW"]), Szablon = Spakuj(u) });
					return "OK";
				case "katalog":
					u.Profil = post;
					return "OK";
				case "opcje":
					u.Opcje = post;
					return "OK";
				default:
					return null;
			}
		}

		static string Spakuj(Uzytkownik u)
		{
			return string.Join(Ciecie, Sekcje.Select(s => u.Szablon.ContainsKey(s) ? u.Szablon[s] : ""));
		}
	}
}
