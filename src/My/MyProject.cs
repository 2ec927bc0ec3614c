using System.Windows.Forms;
using Microsoft.VisualBasic.Devices;

namespace Basic_Calculator.My
{
	// The members of VB's My namespace that this program uses.
	internal static class MyProject
	{
		private static Computer _Computer;
		internal static Computer Computer {
			get {
				if (_Computer == null)
					_Computer = new Computer();
				return _Computer;
			}
		}

		internal static class Forms
		{
			private static guide _guide;
			internal static guide guide {
				get { return Instance(ref _guide); }
			}

			private static Version_Available _Version_Available;
			internal static Version_Available Version_Available {
				get { return Instance(ref _Version_Available); }
			}

			// The default instance of a form; one that was closed is made anew.
			private static T Instance<T>(ref T form) where T : Form, new()
			{
				if (form == null || form.IsDisposed)
					form = new T();
				return form;
			}
		}
	}
}
