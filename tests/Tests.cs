using System.Drawing;
using NormalToHeightGUI.Properties;
using Xunit;

namespace NormalToHeightGUI
{
	public class Tests
	{
		[Fact]
		public void ClosingStoresWindowSize()
		{
			Size size = new Size(Settings.Default.WindowSize.Width == 500 ? 600 : 500, 400);
			MainForm form = new MainForm();
			form.Show();
			form.Size = size;
			form.Close();
			Settings.Default.Reload();
			Assert.Equal(size, Settings.Default.WindowSize);
		}
	}
}
