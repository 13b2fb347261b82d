// Stand-in for the agsXMPP library, which no package registry serves: a small XMPP client over
// TCP port 5222, with only the members that Kontrolka_Czat calls. Open works in the background:
// in-band registration (XEP-0077) when RegisterAccount is set, SASL PLAIN, resource binding and
// session, then OnLogin. Incoming messages raise OnMessage on the connection's thread.
// No TLS: UseSSL and UseStartTLS are only stored.
using System;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using agsXMPP.protocol.client;
using agsXMPP.Xml.Dom;

namespace agsXMPP
{
	public delegate void ObjectHandler(object sender);
	public delegate void OnXmppErrorHandler(object sender, Element e);

	public class Jid
	{
		public Jid(string jid)
		{
			int ukosnik = jid.IndexOf('/');
			if (ukosnik >= 0)
			{
				Resource = jid.Substring(ukosnik + 1);
				jid = jid.Substring(0, ukosnik);
			}
			int malpa = jid.IndexOf('@');
			User = malpa >= 0 ? jid.Substring(0, malpa) : null;
			Server = jid.Substring(malpa + 1);
		}

		public string User { get; }
		public string Server { get; }
		public string Resource { get; }
		public string Bare { get { return User == null ? Server : User + "@" + Server; } }

		public override string ToString() { return Resource == null ? Bare : Bare + "/" + Resource; }
	}

	public class XmppClientConnection
	{
		internal static readonly XNamespace Klient = "jabber:client";
		static readonly XNamespace Rejestracja = "jabber:iq:register";
		static readonly XNamespace Sasl = "urn:ietf:params:xml:ns:xmpp-sasl";
		static readonly XNamespace Wiazanie = "urn:ietf:params:xml:ns:xmpp-bind";
		static readonly XNamespace Sesja = "urn:ietf:params:xml:ns:xmpp-session";

		readonly object blokada = new object();
		TcpClient polaczenie;
		StreamWriter pisarz;
		int numer;

		public delegate void MessageHandler(object sender, Message msg);

		public event ObjectHandler OnLogin;
		public event OnXmppErrorHandler OnRegisterError;
		public event MessageHandler OnMessage;

		public XmppClientConnection(string server) { Server = server; }

		public string Server { get; }
		public bool RegisterAccount { get; set; }
		public bool UseSSL { get; set; }
		public bool UseStartTLS { get; set; }

		/// <summary>Connects in the background; the events tell how it went.</summary>
		public void Open(string username, string password)
		{
			Zamknij();
			bool rejestruj = RegisterAccount;
			new Thread(() => Polacz(username, password ?? "", rejestruj)) { IsBackground = true }.Start();
		}

		public void Send(Element e) { Wyslij(e.Xml); }

		internal void Wyslij(XElement element)
		{
			lock (blokada)
				pisarz?.Write(element.ToString(SaveOptions.DisableFormatting));
		}

		internal string NoweId() { return "lx" + Interlocked.Increment(ref numer); }

		void Zamknij()
		{
			lock (blokada)
			{
				polaczenie?.Close();
				polaczenie = null;
				pisarz = null;
			}
		}

		void Polacz(string uzytkownik, string haslo, bool rejestruj)
		{
			// Socket, stream and XML failures end the connection silently in this stub, whereas
			// agsXMPP reports such failures through its error events.
			try
			{
				TcpClient tcp = new TcpClient(Server, 5222);
				lock (blokada)
				{
					polaczenie = tcp;
					pisarz = new StreamWriter(tcp.GetStream(), new UTF8Encoding(false)) { AutoFlush = true };
				}
				XmlReader czytnik = OtworzStrumien(tcp);
				if (rejestruj)
				{
					XElement odpowiedz = Zapytanie(czytnik, new XElement(Rejestracja + "query",
						new XElement(Rejestracja + "username", uzytkownik), new XElement(Rejestracja + "password", haslo)));
					if ((string)odpowiedz.Attribute("type") == "error")
					{
						Zamknij();
						OnRegisterError?.Invoke(this, new Element(odpowiedz.Element(Klient + "error") ?? odpowiedz));
						return;
					}
				}
				Wyslij(new XElement(Sasl + "auth", new XAttribute("mechanism", "PLAIN"),
					Convert.ToBase64String(Encoding.UTF8.GetBytes("\0" + uzytkownik + "\0" + haslo))));
				// A rejected login closes the connection and raises no event in this stub, whereas
				// agsXMPP reports it through OnAuthError.
				if (Nastepny(czytnik)?.Name != Sasl + "success")
				{
					Zamknij();
					return;
				}
				czytnik = OtworzStrumien(tcp);
				Zapytanie(czytnik, new XElement(Wiazanie + "bind", new XElement(Wiazanie + "resource", "LanviTix")));
				Zapytanie(czytnik, new XElement(Sesja + "session"));
				Wyslij(new XElement(Klient + "presence"));
				OnLogin?.Invoke(this);

				XElement stanza;
				while ((stanza = Nastepny(czytnik)) != null)
					if (stanza.Name == Klient + "message")
						OnMessage?.Invoke(this, new Message(stanza));
			}
			catch (IOException) { }
			catch (SocketException) { }
			catch (ObjectDisposedException) { }
			catch (XmlException) { }
		}

		/// <summary>Sends a new stream header and reads up to the server's stream features.</summary>
		XmlReader OtworzStrumien(TcpClient tcp)
		{
			lock (blokada)
				pisarz.Write("<?xml version='1.0'?><stream:stream to='" + Server
					+ "' xmlns='jabber:client' xmlns:stream='http://etherx.jabber.org/streams' version='1.0'>");
			XmlReader czytnik = XmlReader.Create(tcp.GetStream(), new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit });
			czytnik.MoveToContent();
			Nastepny(czytnik);
			return czytnik;
		}

		/// <summary>The next top-level element of the stream, or null when the stream ends.
		/// It reads no further than that element's end, so the server is never waited for.</summary>
		static XElement Nastepny(XmlReader czytnik)
		{
			while (czytnik.Read())
				if (czytnik.NodeType == XmlNodeType.Element && czytnik.Depth == 1)
					using (XmlReader poddrzewo = czytnik.ReadSubtree())
						return XElement.Load(poddrzewo);
			return null;
		}

		/// <summary>Sends an iq of type set and waits for the answer with the same id.</summary>
		XElement Zapytanie(XmlReader czytnik, XElement tresc)
		{
			string id = NoweId();
			Wyslij(new XElement(Klient + "iq", new XAttribute("type", "set"), new XAttribute("id", id), tresc));
			XElement odpowiedz;
			do
				odpowiedz = Nastepny(czytnik) ?? throw new IOException("stream closed");
			while ((string)odpowiedz.Attribute("id") != id);
			return odpowiedz;
		}
	}
}

namespace agsXMPP.Xml.Dom
{
	public class Element
	{
		internal readonly XElement Xml;

		internal Element(XElement xml) { Xml = xml; }
	}
}

namespace agsXMPP.protocol.client
{
	public enum MessageType { normal, error, chat, groupchat, headline }

	public class Message : Element
	{
		static readonly XNamespace Klient = XmppClientConnection.Klient;

		internal Message(XElement xml) : base(xml) { }

		public Message(Jid to, MessageType type, string body)
			: base(new XElement(Klient + "message", new XAttribute("to", to), new XAttribute("type", type),
				new XElement(Klient + "body", body))) { }

		public string Body { get { return Xml.Element(Klient + "body")?.Value; } }
		public Jid From { get { string od = (string)Xml.Attribute("from"); return od == null ? null : new Jid(od); } }
	}
}

namespace agsXMPP.protocol.x.muc
{
	public class MucManager
	{
		static readonly XNamespace Klient = XmppClientConnection.Klient;
		readonly XmppClientConnection polaczenie;

		public MucManager(XmppClientConnection connection) { polaczenie = connection; }

		public void JoinRoom(Jid room, string nickname)
		{
			polaczenie.Wyslij(new XElement(Klient + "presence", new XAttribute("to", room.Bare + "/" + nickname),
				new XElement((XNamespace)"http://jabber.org/protocol/muc" + "x")));
		}

		/// <summary>Submits the empty owner form, which keeps the room's default configuration.</summary>
		public void AcceptDefaultConfiguration(Jid room)
		{
			XNamespace wlasciciel = "http://jabber.org/protocol/muc#owner";
			polaczenie.Wyslij(new XElement(Klient + "iq", new XAttribute("type", "set"), new XAttribute("to", room.Bare),
				new XAttribute("id", polaczenie.NoweId()),
				new XElement(wlasciciel + "query", new XElement((XNamespace)"jabber:x:data" + "x", new XAttribute("type", "submit")))));
		}
	}
}
