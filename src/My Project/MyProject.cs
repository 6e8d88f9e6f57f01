/*
 * Lazily builds the About window on first request through Forms.frmAbout and hands every later
 * caller that same instance, with no locking around it.
 */
namespace KadoateryAlerter.My
{
	//What VB's My namespace gives: the default instance of each form
	internal static class MyProject
	{
		internal static class Forms
		{
			private static frmAbout m_frmAbout;

			//the same form until it is closed (and so disposed), then a new one
			internal static frmAbout frmAbout {
				get {
					if (m_frmAbout == null || m_frmAbout.IsDisposed) {
						m_frmAbout = new frmAbout();
					}
					return m_frmAbout;
				}
			}
		}
	}
}
