/*
 * Immutable payloads for the three listener events. Each class stores its constructor arguments in
 * private fields and exposes them through read-only properties, in the same order as the Java
 * callback parameters.
 */
using System;
using Android.Runtime;

namespace Com.Teltador.AR.Recognition.Data {
	public partial class DownloadCompleteEventArgs : global::System.EventArgs {
		public DownloadCompleteEventArgs (int p0, string? p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		int p0;
		public int P0 {
			get { return p0; }
		}

		string? p1;
		public string? P1 {
			get { return p1; }
		}
	}

	public partial class ErrorEventArgs : global::System.EventArgs {
		public ErrorEventArgs (int p0, string? p1, string? p2)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
		}

		int p0;
		public int P0 {
			get { return p0; }
		}

		string? p1;
		public string? P1 {
			get { return p1; }
		}

		string? p2;
		public string? P2 {
			get { return p2; }
		}
	}

	public partial class ProgressUpdateEventArgs : global::System.EventArgs {
		/// <summary>
		/// Here P0 is a double and P1 an int, mirroring the double, int, String order of
		/// onProgressUpdate.
		/// </summary>
		public ProgressUpdateEventArgs (double p0, int p1, string? p2)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
		}

		double p0;
		public double P0 {
			get { return p0; }
		}

		int p1;
		public int P1 {
			get { return p1; }
		}

		string? p2;
		public string? P2 {
			get { return p2; }
		}
	}
}
