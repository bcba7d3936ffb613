using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using STPadLibNet_Demo_App;
using Xunit;

namespace Tests
{
	[Collection("MainWindow")]
	public class MainWindowTests : IDisposable
	{
		readonly MainWindow window;

		public MainWindowTests()
		{
			Environment.SetEnvironmentVariable("STPAD_COUNT", "1");
			Environment.SetEnvironmentVariable("STPAD_MODEL", null);
			Environment.SetEnvironmentVariable("STPAD_PENFILE", null);
			window = new MainWindow(null);
		}

		public void Dispose()
		{
			Field<Form>("captureWindow")?.Dispose();
			window.Dispose();
		}

		T Field<T>(string name) where T : class
		{
			return (T)typeof(MainWindow).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(window);
		}

		[Fact]
		public void StartListsTheSimulatedPadConnectsAndCaptures()
		{
			Assert.Equal(new[] { "Device 1" }, Field<ListBox>("deviceListBox").Items.Cast<object>().Select(o => o.ToString()));
			Assert.Equal("Disconnect Device 1", Field<Button>("connectButton").Text);
			Assert.True(window.STPad.SignatureState);
			Assert.True(Field<Form>("captureWindow").Visible);
		}
	}
}
