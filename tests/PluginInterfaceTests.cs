/*
 * Checks that the plug-in interface keeps the first registered host and refuses any later one, and
 * that a host's BeginInvoke runs its action.
 */
namespace Torritix.Toad.Interface.Tests {
	using System;

	using Stubs.Host;
	using Xunit;

	public class PluginInterfaceTests {
		/// <summary>
		/// The registration is once per process, so all of it stands in this one test.
		/// </summary>
		[Fact]
		public void RegistrationIsOncePerProcess() {
			// Holds only if nothing in this process registered a host before this test.
			Assert.Null(PluginInterface.Implementation);

			StandInHost first = new StandInHost();
			PluginInterface.RegisterPluginInterface(first);
			Assert.Same(first, PluginInterface.Implementation);

			Exception exc = Assert.Throws<Exception>(() => PluginInterface.RegisterPluginInterface(new StandInHost()));
			Assert.Equal("Tried to register more than one plugin implementation", exc.Message);
			Assert.Same(first, PluginInterface.Implementation);
		}

		[Fact]
		public void BeginInvokeRunsTheActionThroughTheHost() {
			bool ran = false;
			// WaitOne returns false after five seconds without a signal, so a stalled action fails
			// the test instead of hanging it.
			Assert.True(new StandInHost().BeginInvoke(() => ran = true).AsyncWaitHandle.WaitOne(5000));
			Assert.True(ran);
		}
	}
}
