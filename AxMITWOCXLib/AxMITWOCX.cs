/*
 * Turns callbacks from the native control's event interface into managed events on an AxMITWOCX
 * wrapper. The multicaster holds its parent. Each callback builds an argument object: plain
 * EventArgs for the pre- callbacks, or a class that carries the native integer for the post-
 * callbacks. It then calls the parent's matching Raise method, with the parent as sender.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
namespace AxMITWOCXLib
{
  public class _DMITWOCXEvents_PostScanEveryPageEvent
	{
		/// <summary>
		/// The native callback's integer is passed through unchanged; nothing here reads or checks
		/// its value.
		/// </summary>
		public int nRet;
		public _DMITWOCXEvents_PostScanEveryPageEvent(int nRet)
		{
			this.nRet = nRet;
		}
	}
  public class _DMITWOCXEvents_PostAcquireEvent
	{
		public int nRet;
		public _DMITWOCXEvents_PostAcquireEvent(int nRet)
		{
			this.nRet = nRet;
		}
	}

	/// <summary>
	///Event multicaster for AxMITWOCX.
	///This class receives events from the native control and fires
	///the appropriate managed events for each
	///</summary>
	[ClassInterface(ClassInterfaceType.None)]
	public class AxMITWOCXEventMulticaster : MITWOCXLib._DMITWOCXEvents
  {
		/// <summary>
		/// Set only by the constructor; every callback goes through it to reach the parent's Raise
		/// methods.
		/// </summary>
		private AxMITWOCX parent;

		public AxMITWOCXEventMulticaster(AxMITWOCX parent)
		{
			this.parent = parent;
		}
		public virtual void PreAcquire() {
			EventArgs e = new EventArgs();
			parent.RaiseOnPreAcquire(parent, e);
		}
		public virtual void PreScanEveryPage() {
			EventArgs e = new EventArgs();
			parent.RaiseOnPreScanEveryPage(parent, e);
		}
		public virtual void PostScanEveryPage(int nRet) {
			_DMITWOCXEvents_PostScanEveryPageEvent e = new _DMITWOCXEvents_PostScanEveryPageEvent(nRet);
			parent.RaiseOnPostScanEveryPage(parent, e);
		}
		public virtual void PostAcquire(int nRet) {
			_DMITWOCXEvents_PostAcquireEvent e = new _DMITWOCXEvents_PostAcquireEvent(nRet);
			parent.RaiseOnPostAcquire(parent, e);
		}
	}

	/// <summary>
	/// The signatures pair the sender with the argument classes above.
	/// </summary>
	public delegate void _DMITWOCXEvents_PostAcquireEventHandler(object sender, _DMITWOCXEvents_PostAcquireEvent e);
	public delegate void _DMITWOCXEvents_PostScanEveryPageEventHandler(object sender, _DMITWOCXEvents_PostScanEveryPageEvent e);
}
