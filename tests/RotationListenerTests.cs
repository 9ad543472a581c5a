/*
 * Tests how RotationListener reports rotation changes made through Display.TurnTo. Each test runs
 * inside Turned, which hands it a fresh listener, then stops that listener and turns back to
 * rotation 0 so the next test starts from the same state. Heard records each rotation it is told,
 * together with the managed id of the thread that delivered it. The tests use those records to
 * check the order and thread of each call, and that no call comes after Stop or to a replaced
 * callback.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using Android.Content;
using Android.Views;
using Com.Belrivio.Barcodescanner;

public class RotationListenerTests {
	// Each test leaves the phone upright, as every test finds it.
	sealed class Heard : Java.Lang.Object, IRotationCallback {
		public readonly List<(int Rotation, int Thread)> Calls = new ();
		public void OnRotationChanged (int rotation) => Calls.Add ((rotation, Environment.CurrentManagedThreadId));
	}

	static void Turned (Action<RotationListener> act)
	{
		var listener = new RotationListener ();
		try {
			act (listener);
		} finally {
			// Stop and the reset run even when act throws, so a failed test leaves no listener
			// registered and the rotation at 0.
			listener.Stop ();
			Display.TurnTo (0, 0);
		}
	}

	[Fact]
	public void TellsEachNewRotationInOrderOnTheThreadThatTurnedThePhone () => Turned (listener => {
		var heard = new Heard ();
		listener.Listen (new Context (), heard);
		Display.TurnTo (1, 90);
		int otherThread = 0;
		Exception? failed = null;
		// Record.Exception brings a failure on the other thread back to the test, where it is
		// checked after Join.
		var other = new Thread (() => failed = Record.Exception (() => {
			otherThread = Environment.CurrentManagedThreadId;
			Display.TurnTo (2, 180);
		}));
		other.Start ();
		other.Join ();

		Assert.Null (failed);
		Assert.Equal (new [] { (1, Environment.CurrentManagedThreadId), (2, otherThread) }, heard.Calls);
	});

	[Fact]
	public void StopEndsTheCalls () => Turned (listener => {
		var heard = new Heard ();
		listener.Listen (new Context (), heard);
		listener.Stop ();
		Display.TurnTo (1, 90);

		Assert.Empty (heard.Calls);
	});

	[Fact]
	public void OnlyAChangeOfRotationIsTold () => Turned (listener => {
		var heard = new Heard ();
		listener.Listen (new Context (), heard);
		// Turning to 0 repeats the starting rotation and turning to 80 keeps rotation 1, so only
		// the turn to 1 is expected even though the second number changes each time.
		Display.TurnTo (0, 10);
		Display.TurnTo (1, 90);
		Display.TurnTo (1, 80);

		Assert.Equal (new [] { 1 }, heard.Calls.ConvertAll (c => c.Rotation));
	});

	[Fact]
	public void ListeningAgainReplacesTheEarlierCallback () => Turned (listener => {
		var first = new Heard ();
		var second = new Heard ();
		listener.Listen (new Context (), first);
		listener.Listen (new Context (), second);
		Display.TurnTo (3, 270);

		Assert.Empty (first.Calls);
		Assert.Equal (new [] { 3 }, second.Calls.ConvertAll (c => c.Rotation));
	});
}
