/*
 * Stand-in for the Windows Media Player ActiveX control (AxWMPLib.AxWindowsMediaPlayer and the
 * WMPLib members the player uses), which Mono cannot host. A plain control with no COM that keeps
 * the player's state (address, play state, status, volume, mute, full screen, media collection) and
 * raises PlayStateChange when the state changes. It plays no sound and shows only the address.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WMPLib
{
	public enum WMPPlayState
	{
		wmppsUndefined = 0,
		wmppsStopped = 1,
		wmppsPaused = 2,
		wmppsPlaying = 3,
		wmppsMediaEnded = 8,
		wmppsReady = 10
	}

	public interface IWMPMedia
	{
		string sourceURL { get; }
		double duration { get; }
		string durationString { get; }
	}

	public interface IWMPMedia3 : IWMPMedia { }

	public class WMPMedia : IWMPMedia3
	{
		public WMPMedia(string url) { sourceURL = url; }
		public string sourceURL { get; private set; }
		// the stand-in reads no media, so it knows no length
		public double duration { get { return 0; } }
		public string durationString { get { return ""; } }
	}

	public class IWMPSettings
	{
		public int volume { get; set; } = 50;
		public bool mute { get; set; }
		public bool autoStart { get; set; } = true;
	}

	public class IWMPPlaylist
	{
		private readonly List<IWMPMedia> items;
		internal IWMPPlaylist(List<IWMPMedia> items) { this.items = items; }
		public IWMPMedia this[int index] { get { return items[index]; } }
		public int count { get { return items.Count; } }
	}

	public class IWMPMediaCollection
	{
		private readonly List<IWMPMedia> items = new List<IWMPMedia>();
		public IWMPMedia add(string url) { IWMPMedia media = new WMPMedia(url); items.Add(media); return media; }
		public IWMPPlaylist getAll() { return new IWMPPlaylist(new List<IWMPMedia>(items)); }
		public void remove(IWMPMedia item, bool deleteFile) { items.Remove(item); }
	}

	public class IWMPControls
	{
		private readonly AxWMPLib.AxWindowsMediaPlayer player;
		internal IWMPControls(AxWMPLib.AxWindowsMediaPlayer player) { this.player = player; }
		public IWMPMedia currentItem { get { return player.currentMedia; } }
		public double currentPosition { get; set; }
		public string currentPositionString { get { return TimeSpan.FromSeconds(currentPosition).ToString(@"mm\:ss"); } }
		public void play() { if (player.currentMedia != null) player.ChangeState(WMPPlayState.wmppsPlaying, "Playing"); }
		public void stop() { currentPosition = 0; player.ChangeState(WMPPlayState.wmppsStopped, "Stopped"); }
	}
}

namespace AxWMPLib
{
	using WMPLib;

	public class _WMPOCXEvents_PlayStateChangeEvent
	{
		public int newState;
		public _WMPOCXEvents_PlayStateChangeEvent(int newState) { this.newState = newState; }
	}

	public delegate void _WMPOCXEvents_PlayStateChangeEventHandler(object sender, _WMPOCXEvents_PlayStateChangeEvent e);

	public class AxWindowsMediaPlayer : Control, ISupportInitialize
	{
		private string url = "";

		public AxWindowsMediaPlayer()
		{
			Ctlcontrols = new IWMPControls(this);
		}

		public event _WMPOCXEvents_PlayStateChangeEventHandler PlayStateChange;

		public ContainerControl ContainingControl { get; set; }
		public AxHost.State OcxState { get; set; }
		public IWMPControls Ctlcontrols { get; private set; }
		public IWMPSettings settings { get; } = new IWMPSettings();
		public IWMPMediaCollection mediaCollection { get; } = new IWMPMediaCollection();
		public IWMPMedia currentMedia { get; set; }
		public WMPPlayState playState { get; private set; } = WMPPlayState.wmppsUndefined;
		public string status { get; private set; } = "";
		// The form draws its own play, stop, full and volume controls, so the control's own
		// controls are off ("none"); the designer's saved OcxState set that, and it is not held here.
		public string uiMode { get; set; } = "none";
		public bool fullScreen { get; set; }

		public string URL
		{
			get { return url; }
			set
			{
				url = value ?? "";
				currentMedia = url.Length > 0 ? new WMPMedia(url) : null;
				Invalidate();
				if (currentMedia == null)
				{
					ChangeState(WMPPlayState.wmppsUndefined, "");
				}
				else if (settings.autoStart)
				{
					Ctlcontrols.play();
				}
				else
				{
					ChangeState(WMPPlayState.wmppsReady, "Ready");
				}
			}
		}

		internal void ChangeState(WMPPlayState state, string statusText)
		{
			status = statusText;
			if (state == playState)
			{
				return;
			}
			playState = state;
			PlayStateChange?.Invoke(this, new _WMPOCXEvents_PlayStateChangeEvent((int)state));
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			e.Graphics.DrawString(url, Font, Brushes.White, 4, 4);
		}

		public void BeginInit() { }
		public void EndInit() { }
	}
}
