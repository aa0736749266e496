/*
 * Stand-in for the Internet Explorer ActiveX control (AxSHDocVw.AxWebBrowser), which Mono cannot
 * host. A plain control with no COM: Navigate raises BeforeNavigate2, which may cancel; otherwise it
 * records LocationURL and raises StatusTextChange. It renders no page and only shows the address.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AxSHDocVw
{
	public class DWebBrowserEvents2_BeforeNavigate2Event
	{
		public object uRL;
		public bool cancel;
		public DWebBrowserEvents2_BeforeNavigate2Event(object uRL) { this.uRL = uRL; }
	}

	public class DWebBrowserEvents2_StatusTextChangeEvent
	{
		public string text;
		public DWebBrowserEvents2_StatusTextChangeEvent(string text) { this.text = text; }
	}

	public delegate void DWebBrowserEvents2_BeforeNavigate2EventHandler(object sender, DWebBrowserEvents2_BeforeNavigate2Event e);
	public delegate void DWebBrowserEvents2_StatusTextChangeEventHandler(object sender, DWebBrowserEvents2_StatusTextChangeEvent e);

	public class AxWebBrowser : Control, ISupportInitialize
	{
		public event DWebBrowserEvents2_BeforeNavigate2EventHandler BeforeNavigate2;
		public event DWebBrowserEvents2_StatusTextChangeEventHandler StatusTextChange;

		public ContainerControl ContainingControl { get; set; }
		public AxHost.State OcxState { get; set; }
		public string LocationURL { get; private set; } = "";

		public void Navigate(string url)
		{
			DWebBrowserEvents2_BeforeNavigate2Event before = new DWebBrowserEvents2_BeforeNavigate2Event(url);
			BeforeNavigate2?.Invoke(this, before);
			if (before.cancel)
			{
				return;
			}
			LocationURL = url;
			Invalidate();
			StatusTextChange?.Invoke(this, new DWebBrowserEvents2_StatusTextChangeEvent(url));
		}

		public void Refresh2()
		{
			Invalidate();
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			e.Graphics.DrawString(LocationURL, Font, Brushes.Black, 4, 4);
		}

		public void BeginInit() { }
		public void EndInit() { }
	}
}
