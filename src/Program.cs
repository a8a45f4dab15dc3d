/*
 * Defines the Z-range, edge-mode and channel-mapping option enums, and starts the Windows Forms
 * app, running MainForm until it closes.
 */
using System;
using System.Windows.Forms;

namespace NormalToHeightGUI
{
	public enum ZRange
	{
		Full,
		Half,
		Clamped,
	}

	public enum EdgeMode
	{
		Free,
		Clamp,
		Wrap,
	}

	public enum ChannelMapping
	{
		Red,
		Green,
		Blue,
		Alpha,
		OneMinus_Red,
		OneMinus_Green,
		OneMinus_Blue,
		OneMinus_Alpha,
		None,
	}

	static class Program
	{
		/// <summary>
		/// Windows Forms needs a single-threaded apartment for the clipboard and common dialogs.
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.Run(new MainForm());
		}
	}
}
