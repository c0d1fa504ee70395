/*
 * Event data for exporter events: the base class carries the exporter that raised the event, and
 * the failed variant also carries the exception.
 */
using System;

namespace EvvaTo.Windows.Forms.Export {
	public class ExportEventArgs : EventArgs {

		private readonly IDGVEExporter exporter;

		public ExportEventArgs(IDGVEExporter dgvExporter) : base() {
			exporter = dgvExporter;
		}

		/// <summary>
		/// Gets the exporter invoking the event.
		/// </summary>
		public IDGVEExporter Exporter {
			get {
				return exporter;
			}
		}
	}


	public class ExportFailedEventArgs : ExportEventArgs {

		private readonly System.Exception error;

		/// <summary>
		/// Neither argument is checked for null.
		/// </summary>
		public ExportFailedEventArgs(IDGVEExporter dgvExporter, System.Exception exception) : base(dgvExporter) {
			error = exception;
		}

		public System.Exception Exception {
			get {
				return error;
			}
		}
	}
}
