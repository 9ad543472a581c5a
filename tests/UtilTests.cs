using System.Threading;
using Com.Belrivio.Barcodescanner;

public class UtilTests {
	[Fact]
	public void MainThreadCheckRefusesAnotherThreadWithTheJavaException ()
	{
		// The thread that first reaches the runtime is its main thread; this one is new.
		new Size (1, 1).Dispose ();
		Java.Lang.Throwable? thrown = null;
		var other = new Thread (() => thrown = Record.Exception (Util.ValidateMainThread) as Java.Lang.Throwable);
		other.Start ();
		other.Join ();

		Assert.NotNull (thrown);
		Assert.IsAssignableFrom<Java.Lang.Exception> (thrown);
		Assert.Equal ("java.lang.IllegalStateException", thrown!.Class.Name);
		Assert.Equal ("Must be called from the main thread.", thrown.Message);
	}
}
