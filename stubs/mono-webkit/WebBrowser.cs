// Plain stand-in for the HTML engine of Mono's WebBrowser control (assembly mono-webkit, loaded by
// Mono when MONO_BROWSER_ENGINE=webkit and this dll lies beside the program). Mono ships no engine
// here, so WebBrowser.Document would stay null. This is not a renderer: it keeps the page as HTML
// text and draws nothing. Navigation handles about: and file: addresses (a reload keeps the page)
// and raises LoadStarted, LoadCommited and LoadFinished at once; the document can be written, its
// body's inner HTML read and set, and its whole text read and replaced through the document
// element's OuterHTML (this is WebBrowser.DocumentText). The scroll position is kept, and the page
// has no size, as nothing is laid out. Whatever else the engine interface offers throws
// NotSupportedException.
using System;
using System.IO;
using Exception = System.Exception;
using System.Text.RegularExpressions;
using Mono.WebBrowser;
using Mono.WebBrowser.DOM;

namespace Mono.WebKit
{
	public class WebBrowser : IWebBrowser, INavigation
	{
		readonly Dokument dokument = new Dokument();

		internal static Exception Brak { get { return new NotSupportedException(); } }

		public bool Load(IntPtr handle, int width, int height)
		{
			Go("about:blank");
			return true;
		}

		public void Go(string url)
		{
			Laduj(url, () =>
			{
				if (url == "about:blank")
					dokument.Otworz(url, "<html><head></head><body></body></html>");
				else if (url.StartsWith("file:", StringComparison.Ordinal))
					dokument.Otworz(url, File.ReadAllText(new Uri(url).LocalPath));
				else
					throw Brak;
			});
		}

		public void Go(string url, LoadFlags flags) { Go(url); }

		/// <summary>Mono reloads every WebBrowser whose form gets disabled, as when a message box
		/// opens; the page is kept as it is.</summary>
		public void Reload() { Laduj(dokument.Url, delegate { }); }
		public void Reload(ReloadOption option) { Reload(); }

		void Laduj(string url, Action wczytaj)
		{
			LoadStarted?.Invoke(this, new LoadStartedEventArgs(url, ""));
			wczytaj();
			LoadCommited?.Invoke(this, new LoadCommitedEventArgs(url));
			LoadFinished?.Invoke(this, new LoadFinishedEventArgs(url));
		}

		public IDocument Document { get { return dokument; } }
		public bool Initialized { get { return true; } }
		public INavigation Navigation { get { return this; } }

		// Mono calls these whenever the control is shown, hidden, resized, unfocused or disposed.
		public void Activate() { }
		public void Deactivate() { }
		public void Resize(int width, int height) { }
		public void FocusOut() { }
		public void Shutdown() { }

		public void ExecuteScript(string script) { throw Brak; }
		public void FocusIn(FocusOption focus) { throw Brak; }
		public void Render(byte[] data) { throw Brak; }
		public void Render(string html) { throw Brak; }
		public void Render(string html, string uri, string contentType) { throw Brak; }
		public bool Offline { get { throw Brak; } set { throw Brak; } }
		public IWindow Window { get { throw Brak; } }

		public bool Back() { throw Brak; }
		public bool Forward() { throw Brak; }
		public void Go(int index) { throw Brak; }
		public void Go(int index, bool relative) { throw Brak; }
		public void Home() { throw Brak; }
		public void Stop() { throw Brak; }
		public bool CanGoBack { get { throw Brak; } }
		public bool CanGoForward { get { throw Brak; } }
		public int HistoryCount { get { throw Brak; } }

		public event AlertEventHandler Alert;
		public event ContextMenuEventHandler ContextMenuShown;
		public event CreateNewWindowEventHandler CreateNewWindow;
		public event EventHandler Focus;
		public event NodeEventHandler KeyDown;
		public event NodeEventHandler KeyPress;
		public event NodeEventHandler KeyUp;
		public event LoadCommitedEventHandler LoadCommited;
		public event LoadFinishedEventHandler LoadFinished;
		public event LoadStartedEventHandler LoadStarted;
		public event NodeEventHandler MouseClick;
		public event NodeEventHandler MouseDoubleClick;
		public event NodeEventHandler MouseDown;
		public event NodeEventHandler MouseEnter;
		public event NodeEventHandler MouseLeave;
		public event NodeEventHandler MouseMove;
		public event NodeEventHandler MouseUp;
		public event NavigationRequestedEventHandler NavigationRequested;
		public event Mono.WebBrowser.ProgressChangedEventHandler ProgressChanged;
		public event SecurityChangedEventHandler SecurityChanged;
		public event StatusChangedEventHandler StatusChanged;
	}

	/// <summary>The DOM node members that no caller here needs.</summary>
	public abstract class Wezel : INode
	{
		static Exception Brak { get { return WebBrowser.Brak; } }

		public INode AppendChild(INode child) { throw Brak; }
		public void AttachEventHandler(string eventName, Delegate handler) { throw Brak; }
		public void AttachEventHandler(string eventName, EventHandler handler) { throw Brak; }
		public void DetachEventHandler(string eventName, Delegate handler) { throw Brak; }
		public void DetachEventHandler(string eventName, EventHandler handler) { throw Brak; }
		public void FireEvent(string eventName) { throw Brak; }
		public INode InsertBefore(INode newChild, INode refChild) { throw Brak; }
		public INode RemoveChild(INode child) { throw Brak; }
		public INode ReplaceChild(INode newChild, INode oldChild) { throw Brak; }
		public IntPtr AccessibleObject { get { throw Brak; } }
		public IAttributeCollection Attributes { get { throw Brak; } }
		public INodeList ChildNodes { get { throw Brak; } }
		public INode FirstChild { get { throw Brak; } }
		public INode LastChild { get { throw Brak; } }
		public string LocalName { get { throw Brak; } }
		public INode Next { get { throw Brak; } }
		public IDocument Owner { get { throw Brak; } }
		public INode Parent { get { throw Brak; } }
		public INode Previous { get { throw Brak; } }
		public NodeType Type { get { throw Brak; } }
		public string Value { get { throw Brak; } set { throw Brak; } }

		public event NodeEventHandler Click;
		public event NodeEventHandler DoubleClick;
		public event NodeEventHandler KeyDown;
		public event NodeEventHandler KeyPress;
		public event NodeEventHandler KeyUp;
		public event NodeEventHandler MouseDown;
		public event NodeEventHandler MouseEnter;
		public event NodeEventHandler MouseLeave;
		public event NodeEventHandler MouseMove;
		public event NodeEventHandler MouseOver;
		public event NodeEventHandler MouseUp;
		public event NodeEventHandler OnBlur;
		public event NodeEventHandler OnFocus;
	}

	/// <summary>The page as HTML text.</summary>
	public class Dokument : Wezel, IDocument
	{
		static Exception Brak { get { return WebBrowser.Brak; } }
		static readonly Regex Cialo = new Regex("(<body[^>]*>)(.*)(</body>)", RegexOptions.Singleline | RegexOptions.IgnoreCase);

		internal string Html = "";
		internal int Przewiniecie;
		bool nowy;
		string adres;

		internal void Otworz(string url, string html)
		{
			adres = url;
			Html = html;
			nowy = true;
		}

		/// <summary>The first write after a navigation replaces the page, later ones append.</summary>
		public void Write(string text)
		{
			Html = nowy ? text : Html + text;
			nowy = false;
		}

		internal string Tresc
		{
			get
			{
				Match m = Cialo.Match(Html);
				// The pattern runs from the first body start tag to the last end tag. With no body
				// tag, the whole text counts as the body here, while an HTML parser builds a body
				// element of its own.
				return m.Success ? m.Groups[2].Value : Html;
			}
			set
			{
				Match m = Cialo.Match(Html);
				Html = m.Success ? Html.Substring(0, m.Groups[2].Index) + value + Html.Substring(m.Groups[3].Index) : value;
				nowy = false;
			}
		}

		public IElement Body { get { return new Element(this, true); } }
		public IElement DocumentElement { get { return new Element(this, false); } }
		public string Url { get { return adres; } }

		public IAttribute CreateAttribute(string name) { throw Brak; }
		public IElement CreateElement(string tagName) { throw Brak; }
		public IElement GetElement(int x, int y) { throw Brak; }
		public IElement GetElementById(string id) { throw Brak; }
		public IElementCollection GetElementsByTagName(string id) { throw Brak; }
		public string InvokeScript(string script) { throw Brak; }
		public IElement Active { get { throw Brak; } }
		public string ActiveLinkColor { get { throw Brak; } set { throw Brak; } }
		public IElementCollection Anchors { get { throw Brak; } }
		public IElementCollection Applets { get { throw Brak; } }
		public string BackColor { get { throw Brak; } set { throw Brak; } }
		public string Background { get { throw Brak; } set { throw Brak; } }
		public string Charset { get { throw Brak; } set { throw Brak; } }
		public string Cookie { get { throw Brak; } set { throw Brak; } }
		public IDocumentType DocType { get { throw Brak; } }
		public string Domain { get { throw Brak; } }
		public string ForeColor { get { throw Brak; } set { throw Brak; } }
		public IElementCollection Forms { get { throw Brak; } }
		public IElementCollection Images { get { throw Brak; } }
		public IDOMImplementation Implementation { get { throw Brak; } }
		public string LinkColor { get { throw Brak; } set { throw Brak; } }
		public IElementCollection Links { get { throw Brak; } }
		public IStylesheetList Stylesheets { get { throw Brak; } }
		public string Title { get { throw Brak; } set { throw Brak; } }
		public string VisitedLinkColor { get { throw Brak; } set { throw Brak; } }
		public IWindow Window { get { throw Brak; } }

		public event EventHandler LoadStopped;
	}

	/// <summary>The body element or the document element of a Dokument.</summary>
	public class Element : Wezel, IElement
	{
		static Exception Brak { get { return WebBrowser.Brak; } }

		readonly Dokument dokument;
		readonly bool cialo;

		internal Element(Dokument dokument, bool cialo)
		{
			this.dokument = dokument;
			this.cialo = cialo;
		}

		public string InnerHTML
		{
			get { if (!cialo) throw Brak; return dokument.Tresc; }
			set { if (!cialo) throw Brak; dokument.Tresc = value; }
		}

		public string OuterHTML
		{
			get { if (cialo) throw Brak; return dokument.Html; }
			// Setting this replaces the whole page and marks it new, so the next Write replaces it
			// again. In a browser DOM, setting outerHTML on the document element throws, since its
			// parent is the document.
			set { if (cialo) throw Brak; dokument.Otworz(dokument.Url, value); }
		}

		/// <summary>
		/// Any value written, negative or too large, is kept and read back as it is. A browser
		/// engine clamps scrollTop to the range that the laid-out page allows.
		/// </summary>
		public int ScrollTop { get { return dokument.Przewiniecie; } set { dokument.Przewiniecie = value; } }

		public IElement AppendChild(IElement child) { throw Brak; }
		public void Blur() { throw Brak; }
		public void Focus() { throw Brak; }
		public string GetAttribute(string name) { throw Brak; }
		public IElementCollection GetElementsByTagName(string id) { throw Brak; }
		public bool HasAttribute(string name) { throw Brak; }
		public void ScrollIntoView(bool alignWithTop) { throw Brak; }
		public void SetAttribute(string name, string value) { throw Brak; }
		public IElementCollection All { get { throw Brak; } }
		public IElementCollection Children { get { throw Brak; } }
		public int ClientHeight { get { throw Brak; } }
		public int ClientWidth { get { throw Brak; } }
		public Stream ContentStream { get { throw Brak; } }
		public bool Disabled { get { throw Brak; } set { throw Brak; } }
		public string InnerText { get { throw Brak; } set { throw Brak; } }
		public int OffsetHeight { get { throw Brak; } }
		public int OffsetLeft { get { throw Brak; } }
		public IElement OffsetParent { get { throw Brak; } }
		public int OffsetTop { get { throw Brak; } }
		public int OffsetWidth { get { throw Brak; } }
		public string OuterText { get { throw Brak; } set { throw Brak; } }
		// Nothing is laid out, so the page has no size and no horizontal scroll.
		public int ScrollHeight { get { return 0; } }
		public int ScrollLeft { get { return 0; } set { throw Brak; } }
		public int ScrollWidth { get { return 0; } }
		public string Style { get { throw Brak; } set { throw Brak; } }
		public int TabIndex { get { throw Brak; } set { throw Brak; } }
		public string TagName { get { throw Brak; } }
	}
}
