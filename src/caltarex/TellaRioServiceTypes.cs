using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SolnoVia.caltarex {
	[GeneratedCode("System.Web.Services", "4.8.9032.0")]
	public delegate void PingCompletedEventHandler(object sender, PingCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.8.9032.0")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public class PingCompletedEventArgs : AsyncCompletedEventArgs {
		private object[] results;

		internal PingCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
			this.results = results;
		}

		public TellaRioServicepingResponse Result {
			get {
				this.RaiseExceptionIfNecessary();
				return (TellaRioServicepingResponse)this.results[0];
			}
		}
	}

	[GeneratedCode("System.Web.Services", "4.8.9032.0")]
	public delegate void UploadPictureCompletedEventHandler(object sender, UploadPictureCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.8.9032.0")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public class UploadPictureCompletedEventArgs : AsyncCompletedEventArgs {
		private object[] results;

		internal UploadPictureCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
			this.results = results;
		}

		public string Result {
			get {
				this.RaiseExceptionIfNecessary();
				return (string)this.results[0];
			}
		}
	}

	[GeneratedCode("System.Web.Services", "4.8.9032.0")]
	public delegate void UploadFileCompletedEventHandler(object sender, UploadFileCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.8.9032.0")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public class UploadFileCompletedEventArgs : AsyncCompletedEventArgs {
		private object[] results;

		internal UploadFileCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
			this.results = results;
		}

		public string Result {
			get {
				this.RaiseExceptionIfNecessary();
				return (string)this.results[0];
			}
		}
	}

	[GeneratedCode("System.Web.Services", "4.8.9032.0")]
	public delegate void DeleteFileCompletedEventHandler(object sender, DeleteFileCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.8.9032.0")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public class DeleteFileCompletedEventArgs : AsyncCompletedEventArgs {
		private object[] results;

		internal DeleteFileCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
			this.results = results;
		}

		public string Result {
			get {
				this.RaiseExceptionIfNecessary();
				return (string)this.results[0];
			}
		}
	}

	[GeneratedCode("System.Web.Services", "4.8.9032.0")]
	public delegate void GetPozaCompletedEventHandler(object sender, GetPozaCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.8.9032.0")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public class GetPozaCompletedEventArgs : AsyncCompletedEventArgs {
		private object[] results;

		internal GetPozaCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
			this.results = results;
		}

		public byte[] Result {
			get {
				this.RaiseExceptionIfNecessary();
				return (byte[])this.results[0];
			}
		}
	}

	[GeneratedCode("System.Web.Services", "4.8.9032.0")]
	public delegate void getPozaCompletedEventHandler(object sender, getPozaCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.8.9032.0")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public class getPozaCompletedEventArgs : AsyncCompletedEventArgs {
		private object[] results;

		internal getPozaCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
			this.results = results;
		}

		public Image Result {
			get {
				this.RaiseExceptionIfNecessary();
				return (Image)this.results[0];
			}
		}
	}

	[GeneratedCode("System.Web.Services", "4.8.9032.0")]
	public delegate void GetTraduceriCompletedEventHandler(object sender, GetTraduceriCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.8.9032.0")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public class GetTraduceriCompletedEventArgs : AsyncCompletedEventArgs {
		private object[] results;

		internal GetTraduceriCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
			this.results = results;
		}

		public obiecteTraduceri Result {
			get {
				this.RaiseExceptionIfNecessary();
				return (obiecteTraduceri)this.results[0];
			}
		}
	}

	[GeneratedCode("System.Web.Services", "4.8.9032.0")]
	public delegate void ExecuteSQLCompletedEventHandler(object sender, ExecuteSQLCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.8.9032.0")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public class ExecuteSQLCompletedEventArgs : AsyncCompletedEventArgs {
		private object[] results;

		internal ExecuteSQLCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
			this.results = results;
		}

		public string Result {
			get {
				this.RaiseExceptionIfNecessary();
				return (string)this.results[0];
			}
		}
	}

	[GeneratedCode("System.Web.Services", "4.8.9032.0")]
	public delegate void ExecuteSQLDSCompletedEventHandler(object sender, ExecuteSQLDSCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.8.9032.0")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public class ExecuteSQLDSCompletedEventArgs : AsyncCompletedEventArgs {
		private object[] results;

		internal ExecuteSQLDSCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
			this.results = results;
		}

		public string[][] Result {
			get {
				this.RaiseExceptionIfNecessary();
				return (string[][])this.results[0];
			}
		}
	}

	[GeneratedCode("System.Web.Services", "4.8.9032.0")]
	public delegate void TrimiteTraduceriLipsaCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.8.9032.0")]
	public delegate void GetCategoriiCompletedEventHandler(object sender, GetCategoriiCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.8.9032.0")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public class GetCategoriiCompletedEventArgs : AsyncCompletedEventArgs {
		private object[] results;

		internal GetCategoriiCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
			this.results = results;
		}

		public obiecteListaIdsNume Result {
			get {
				this.RaiseExceptionIfNecessary();
				return (obiecteListaIdsNume)this.results[0];
			}
		}
	}

	[GeneratedCode("System.Web.Services", "4.8.9032.0")]
	public delegate void CreateEventCompletedEventHandler(object sender, CreateEventCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.8.9032.0")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public class CreateEventCompletedEventArgs : AsyncCompletedEventArgs {
		private object[] results;

		internal CreateEventCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
			this.results = results;
		}

		public obiectesIdsNume Result {
			get {
				this.RaiseExceptionIfNecessary();
				return (obiectesIdsNume)this.results[0];
			}
		}
	}

	[GeneratedCode("System.Web.Services", "4.8.9032.0")]
	public delegate void FinalizeEventCompletedEventHandler(object sender, FinalizeEventCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.8.9032.0")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public class FinalizeEventCompletedEventArgs : AsyncCompletedEventArgs {
		private object[] results;

		internal FinalizeEventCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
			this.results = results;
		}

		public obiectesIdsNume Result {
			get {
				this.RaiseExceptionIfNecessary();
				return (obiectesIdsNume)this.results[0];
			}
		}
	}

	[GeneratedCode("System.Web.Services", "4.8.9032.0")]
	public delegate void RegisterTerminalCompletedEventHandler(object sender, RegisterTerminalCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.8.9032.0")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public class RegisterTerminalCompletedEventArgs : AsyncCompletedEventArgs {
		private object[] results;

		internal RegisterTerminalCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
			this.results = results;
		}

		public obiectesIdsNume Result {
			get {
				this.RaiseExceptionIfNecessary();
				return (obiectesIdsNume)this.results[0];
			}
		}
	}

	[GeneratedCode("System.Web.Services", "4.8.9032.0")]
	public delegate void VerificareDeviceCompletedEventHandler(object sender, VerificareDeviceCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.8.9032.0")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public class VerificareDeviceCompletedEventArgs : AsyncCompletedEventArgs {
		private object[] results;

		internal VerificareDeviceCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
			this.results = results;
		}

		public obiecteListaIdsNume Result {
			get {
				this.RaiseExceptionIfNecessary();
				return (obiecteListaIdsNume)this.results[0];
			}
		}
	}

	[GeneratedCode("System.Xml", "4.8.9032.0")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(TypeName = "TellaRioService.pingResponse", Namespace = "http://schemas.datacontract.org/2004/07/caltarex")]
	public class TellaRioServicepingResponse {
		private string raspunsField;

		[XmlElement(IsNullable = true)]
		public string raspuns {
			get {
				return this.raspunsField;
			}
			set {
				this.raspunsField = value;
			}
		}
	}

	[GeneratedCode("System.Xml", "4.8.9032.0")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(Namespace = "http://schemas.datacontract.org/2004/07/caltarex")]
	public class obiecteTraduceri {
		private obiectTraducere[] traduceriField;

		[XmlArray(IsNullable = true)]
		public obiectTraducere[] traduceri {
			get {
				return this.traduceriField;
			}
			set {
				this.traduceriField = value;
			}
		}
	}

	[GeneratedCode("System.Xml", "4.8.9032.0")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(Namespace = "http://schemas.datacontract.org/2004/07/caltarex")]
	public class obiectTraducere {
		private string textOriginalField;
		private string textTradusField;

		[XmlElement(IsNullable = true)]
		public string textOriginal {
			get {
				return this.textOriginalField;
			}
			set {
				this.textOriginalField = value;
			}
		}

		[XmlElement(IsNullable = true)]
		public string textTradus {
			get {
				return this.textTradusField;
			}
			set {
				this.textTradusField = value;
			}
		}
	}

	[GeneratedCode("System.Xml", "4.8.9032.0")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(Namespace = "http://schemas.datacontract.org/2004/07/caltarex")]
	public class obiectesIdsNume {
		private string idField;
		private string numeField;

		[XmlElement(IsNullable = true)]
		public string id {
			get {
				return this.idField;
			}
			set {
				this.idField = value;
			}
		}

		[XmlElement(IsNullable = true)]
		public string nume {
			get {
				return this.numeField;
			}
			set {
				this.numeField = value;
			}
		}
	}

	[GeneratedCode("System.Xml", "4.8.9032.0")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(Namespace = "http://schemas.datacontract.org/2004/07/caltarex")]
	public class obiecteListaIdsNume {
		private obiectesIdsNume[] listaField;

		[XmlArray(IsNullable = true)]
		public obiectesIdsNume[] lista {
			get {
				return this.listaField;
			}
			set {
				this.listaField = value;
			}
		}
	}

	[GeneratedCode("System.Xml", "4.8.9032.0")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(Namespace = "http://schemas.datacontract.org/2004/07/caltarex")]
	public class Image {
		private byte[] DataField;

		[XmlElement(DataType = "base64Binary", IsNullable = true)]
		public byte[] Data {
			get {
				return this.DataField;
			}
			set {
				this.DataField = value;
			}
		}
	}
}
