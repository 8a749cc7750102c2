/*
 * xUnit tests that check the sample data TestViewModel builds and that each binding path in
 * MainWindow.xaml names a property on some type in RssReader.Data. Each data test builds its own
 * view model, and the last test reads the XAML from the test output folder.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using RssReader.Data;
using Xunit;

namespace RssReader.Tests {
	public class TestViewModelTests {
		[Fact]
		public void DevicesListNamesTheDevicesInOrder() {
			var viewModel = new TestViewModel();

			Assert.Equal(new[] { "Keyboard", "Mouse", "Gamepad" }, viewModel.DevicesList.Select(device => device.Name));
		}

		[Fact]
		public void DevicePropertiesStayInsideTheSliders() {
			var viewModel = new TestViewModel();

			Assert.Equal(new[] { 0.3f, 0.5f, 0.8f }, viewModel.DeviceProperties.Select(property => property.FloatValue));
			Assert.All(viewModel.DeviceProperties, property => Assert.InRange(property.FloatValue, 0f, 1f));
		}

		[Fact]
		public void ListOfListsGroupsTheGameBindingsUnderHeaders() {
			var viewModel = new TestViewModel();

			Assert.Equal(new[] { "Header_0", "Header_1", "Header_2" }, viewModel.ListOfLists.Select(list => list.Header));
			// The header list holds three groups of four, five and two rows.
			Assert.Equal(new[] { 4, 5, 2 }, viewModel.ListOfLists.Select(list => list.Count));
			// The third group's second row, whose names carry the group and row indexes as "_2_1".
			GameBindingViewModel row = viewModel.ListOfLists[2][1];
			Assert.Equal("Name Left_2_1", row.Name1);
			Assert.Equal("Name Right_2_1", row.Name2);
		}

		[Fact]
		public void EveryBindingPathInTheWindowNamesAPublicProperty() {
			string xaml = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "MainWindow.xaml"));
			Type[] dataTypes = typeof(TestViewModel).Assembly.GetTypes().Where(type => type.Namespace == "RssReader.Data").ToArray();
			// Captures only the first word after "{Binding " or DisplayMemberPath=", so "{Binding
			// Items.Count}" is checked as "Items".
			string[] paths = Regex.Matches(xaml, @"(?:\{Binding |DisplayMemberPath="")(\w+)").Select(match => match.Groups[1].Value).ToArray();

			Assert.NotEmpty(paths);
			// A path passes if any type in the namespace has a public property of that name, not
			// only the type the window binds to.
			Assert.All(paths, path => Assert.Contains(dataTypes, type => type.GetProperty(path) != null));
		}
	}
}
