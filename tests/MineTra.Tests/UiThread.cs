using System;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace MineTra.Tests
{
	/// <summary>
	/// The thread with a message loop the forms live on, as in the program, so their timers and
	/// BeginInvoke calls run; the test classes run their steps on it.
	/// </summary>
	internal static class UiThread
	{
		private static readonly Lazy<Control> Invoker = new Lazy<Control>(Start);

		private static Control Start()
		{
			var ready = new ManualResetEventSlim();
			Control invoker = null;
			var thread = new Thread(() =>
			{
				invoker = new Control();
				invoker.CreateControl();
				ready.Set();
				Application.Run();
			});
			thread.IsBackground = true;
			thread.SetApartmentState(ApartmentState.STA);
			thread.Start();
			ready.Wait();
			return invoker;
		}

		// The kit worker may already live on another test class's UI thread: its forms and timers are
		// then used on that thread, and no second UI thread is started.
		internal static T OnUi<T>(Func<T> f)
		{
			Control owner = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x is FormCommunication) ?? Invoker.Value;
			return (T)owner.Invoke(f);
		}

		internal static void Do(Action a) => OnUi(() => { a(); return true; });

		internal static bool WaitFor(Func<bool> condition, int seconds)
		{
			var watch = Stopwatch.StartNew();
			while (watch.Elapsed.TotalSeconds < seconds)
			{
				if (OnUi(condition))
					return true;
				Thread.Sleep(50);
			}
			return false;
		}
	}
}
