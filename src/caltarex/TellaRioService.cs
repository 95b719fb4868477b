using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Threading;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace SolnoVia.caltarex {
	[GeneratedCode("System.Web.Services", "4.8.9032.0")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[WebServiceBinding(Name = "BasicHttpBinding_IServiceTellaRio", Namespace = "http://tempuri.org/")]
	public class TellaRioService : SoapHttpClientProtocol {
		private SendOrPostCallback PingOperationCompleted;
		private SendOrPostCallback UploadPictureOperationCompleted;
		private SendOrPostCallback UploadFileOperationCompleted;
		private SendOrPostCallback DeleteFileOperationCompleted;
		private SendOrPostCallback GetPozaOperationCompleted;
		private SendOrPostCallback getPozaOperationCompleted;
		private SendOrPostCallback GetTraduceriOperationCompleted;
		private SendOrPostCallback ExecuteSQLOperationCompleted;
		private SendOrPostCallback ExecuteSQLDSOperationCompleted;
		private SendOrPostCallback TrimiteTraduceriLipsaOperationCompleted;
		private SendOrPostCallback GetCategoriiOperationCompleted;
		private SendOrPostCallback CreateEventOperationCompleted;
		private SendOrPostCallback FinalizeEventOperationCompleted;
		private SendOrPostCallback RegisterTerminalOperationCompleted;
		private SendOrPostCallback VerificareDeviceOperationCompleted;
		private bool useDefaultCredentialsSetExplicitly;

		public TellaRioService() {
			this.Url = "http://localhost:8877/SolnoViaWS/caltarex.TellaRioService.svc";
			if (this.IsLocalFileSystemWebService(this.Url)) {
				this.UseDefaultCredentials = true;
				this.useDefaultCredentialsSetExplicitly = false;
			} else {
				this.useDefaultCredentialsSetExplicitly = true;
			}
		}

		public new string Url {
			get {
				return base.Url;
			}
			set {
				if (this.IsLocalFileSystemWebService(base.Url) && !this.useDefaultCredentialsSetExplicitly && !this.IsLocalFileSystemWebService(value)) {
					base.UseDefaultCredentials = false;
				}
				base.Url = value;
			}
		}

		public new bool UseDefaultCredentials {
			get {
				return base.UseDefaultCredentials;
			}
			set {
				base.UseDefaultCredentials = value;
				this.useDefaultCredentialsSetExplicitly = true;
			}
		}

		public event PingCompletedEventHandler PingCompleted;
		public event UploadPictureCompletedEventHandler UploadPictureCompleted;
		public event UploadFileCompletedEventHandler UploadFileCompleted;
		public event DeleteFileCompletedEventHandler DeleteFileCompleted;
		public event GetPozaCompletedEventHandler GetPozaCompleted;
		public event getPozaCompletedEventHandler getPozaCompleted;
		public event GetTraduceriCompletedEventHandler GetTraduceriCompleted;
		public event ExecuteSQLCompletedEventHandler ExecuteSQLCompleted;
		public event ExecuteSQLDSCompletedEventHandler ExecuteSQLDSCompleted;
		public event TrimiteTraduceriLipsaCompletedEventHandler TrimiteTraduceriLipsaCompleted;
		public event GetCategoriiCompletedEventHandler GetCategoriiCompleted;
		public event CreateEventCompletedEventHandler CreateEventCompleted;
		public event FinalizeEventCompletedEventHandler FinalizeEventCompleted;
		public event RegisterTerminalCompletedEventHandler RegisterTerminalCompleted;
		public event VerificareDeviceCompletedEventHandler VerificareDeviceCompleted;

		[SoapDocumentMethod("http://tempuri.org/IServiceTellaRio/Ping", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		[return: XmlElement(IsNullable = true)]
		public TellaRioServicepingResponse Ping([XmlElement(IsNullable = true)] string androidID, [XmlElement(IsNullable = true)] string user) {
			object[] results = this.Invoke("Ping", new object[] { androidID, user });
			return (TellaRioServicepingResponse)results[0];
		}

		public void PingAsync(string androidID, string user) {
			this.PingAsync(androidID, user, null);
		}

		public void PingAsync(string androidID, string user, object userState) {
			if (this.PingOperationCompleted == null) {
				this.PingOperationCompleted = new SendOrPostCallback(this.OnPingOperationCompleted);
			}
			this.InvokeAsync("Ping", new object[] { androidID, user }, this.PingOperationCompleted, userState);
		}

		private void OnPingOperationCompleted(object arg) {
			if (this.PingCompleted != null) {
				InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
				this.PingCompleted(this, new PingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		[SoapDocumentMethod("http://tempuri.org/IServiceTellaRio/UploadPicture", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		[return: XmlElement(IsNullable = true)]
		public string UploadPicture([XmlElement(IsNullable = true)] string fileName, [XmlElement(DataType = "base64Binary", IsNullable = true)] byte[] buff, [XmlElement(IsNullable = true)] string androidID, double latitudine, [XmlIgnore] bool latitudineSpecified, double longitudine, [XmlIgnore] bool longitudineSpecified, [XmlElement(IsNullable = true)] string idEveniment) {
			object[] results = this.Invoke("UploadPicture", new object[] { fileName, buff, androidID, latitudine, latitudineSpecified, longitudine, longitudineSpecified, idEveniment });
			return (string)results[0];
		}

		public void UploadPictureAsync(string fileName, byte[] buff, string androidID, double latitudine, bool latitudineSpecified, double longitudine, bool longitudineSpecified, string idEveniment) {
			this.UploadPictureAsync(fileName, buff, androidID, latitudine, latitudineSpecified, longitudine, longitudineSpecified, idEveniment, null);
		}

		public void UploadPictureAsync(string fileName, byte[] buff, string androidID, double latitudine, bool latitudineSpecified, double longitudine, bool longitudineSpecified, string idEveniment, object userState) {
			if (this.UploadPictureOperationCompleted == null) {
				this.UploadPictureOperationCompleted = new SendOrPostCallback(this.OnUploadPictureOperationCompleted);
			}
			this.InvokeAsync("UploadPicture", new object[] { fileName, buff, androidID, latitudine, latitudineSpecified, longitudine, longitudineSpecified, idEveniment }, this.UploadPictureOperationCompleted, userState);
		}

		private void OnUploadPictureOperationCompleted(object arg) {
			if (this.UploadPictureCompleted != null) {
				InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
				this.UploadPictureCompleted(this, new UploadPictureCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		[SoapDocumentMethod("http://tempuri.org/IServiceTellaRio/UploadFile", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		[return: XmlElement(IsNullable = true)]
		public string UploadFile([XmlElement(IsNullable = true)] string fileName, [XmlElement(DataType = "base64Binary", IsNullable = true)] byte[] buff, bool isPicture, [XmlIgnore] bool isPictureSpecified) {
			object[] results = this.Invoke("UploadFile", new object[] { fileName, buff, isPicture, isPictureSpecified });
			return (string)results[0];
		}

		public void UploadFileAsync(string fileName, byte[] buff, bool isPicture, bool isPictureSpecified) {
			this.UploadFileAsync(fileName, buff, isPicture, isPictureSpecified, null);
		}

		public void UploadFileAsync(string fileName, byte[] buff, bool isPicture, bool isPictureSpecified, object userState) {
			if (this.UploadFileOperationCompleted == null) {
				this.UploadFileOperationCompleted = new SendOrPostCallback(this.OnUploadFileOperationCompleted);
			}
			this.InvokeAsync("UploadFile", new object[] { fileName, buff, isPicture, isPictureSpecified }, this.UploadFileOperationCompleted, userState);
		}

		private void OnUploadFileOperationCompleted(object arg) {
			if (this.UploadFileCompleted != null) {
				InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
				this.UploadFileCompleted(this, new UploadFileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		[SoapDocumentMethod("http://tempuri.org/IServiceTellaRio/DeleteFile", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		[return: XmlElement(IsNullable = true)]
		public string DeleteFile([XmlElement(IsNullable = true)] string fileName, bool isPicture, [XmlIgnore] bool isPictureSpecified) {
			object[] results = this.Invoke("DeleteFile", new object[] { fileName, isPicture, isPictureSpecified });
			return (string)results[0];
		}

		public void DeleteFileAsync(string fileName, bool isPicture, bool isPictureSpecified) {
			this.DeleteFileAsync(fileName, isPicture, isPictureSpecified, null);
		}

		public void DeleteFileAsync(string fileName, bool isPicture, bool isPictureSpecified, object userState) {
			if (this.DeleteFileOperationCompleted == null) {
				this.DeleteFileOperationCompleted = new SendOrPostCallback(this.OnDeleteFileOperationCompleted);
			}
			this.InvokeAsync("DeleteFile", new object[] { fileName, isPicture, isPictureSpecified }, this.DeleteFileOperationCompleted, userState);
		}

		private void OnDeleteFileOperationCompleted(object arg) {
			if (this.DeleteFileCompleted != null) {
				InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
				this.DeleteFileCompleted(this, new DeleteFileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		[SoapDocumentMethod("http://tempuri.org/IServiceTellaRio/GetPoza", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		[return: XmlElement(DataType = "base64Binary", IsNullable = true)]
		public byte[] GetPoza([XmlElement(IsNullable = true)] string androidID, [XmlElement(IsNullable = true)] string idPoza) {
			object[] results = this.Invoke("GetPoza", new object[] { androidID, idPoza });
			return (byte[])results[0];
		}

		public void GetPozaAsync(string androidID, string idPoza) {
			this.GetPozaAsync(androidID, idPoza, null);
		}

		public void GetPozaAsync(string androidID, string idPoza, object userState) {
			if (this.GetPozaOperationCompleted == null) {
				this.GetPozaOperationCompleted = new SendOrPostCallback(this.OnGetPozaOperationCompleted);
			}
			this.InvokeAsync("GetPoza", new object[] { androidID, idPoza }, this.GetPozaOperationCompleted, userState);
		}

		private void OnGetPozaOperationCompleted(object arg) {
			if (this.GetPozaCompleted != null) {
				InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
				this.GetPozaCompleted(this, new GetPozaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		[SoapDocumentMethod("http://tempuri.org/IServiceTellaRio/getPoza", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		[return: XmlElement(IsNullable = true)]
		public Image getPoza([XmlElement(IsNullable = true)] string idPoza, int Width, [XmlIgnore] bool WidthSpecified, int Height, [XmlIgnore] bool HeightSpecified, bool needToFill, [XmlIgnore] bool needToFillSpecified) {
			object[] results = this.Invoke("getPoza", new object[] { idPoza, Width, WidthSpecified, Height, HeightSpecified, needToFill, needToFillSpecified });
			return (Image)results[0];
		}

		public void getPozaAsync(string idPoza, int Width, bool WidthSpecified, int Height, bool HeightSpecified, bool needToFill, bool needToFillSpecified) {
			this.getPozaAsync(idPoza, Width, WidthSpecified, Height, HeightSpecified, needToFill, needToFillSpecified, null);
		}

		public void getPozaAsync(string idPoza, int Width, bool WidthSpecified, int Height, bool HeightSpecified, bool needToFill, bool needToFillSpecified, object userState) {
			if (this.getPozaOperationCompleted == null) {
				this.getPozaOperationCompleted = new SendOrPostCallback(this.OngetPozaOperationCompleted);
			}
			this.InvokeAsync("getPoza", new object[] { idPoza, Width, WidthSpecified, Height, HeightSpecified, needToFill, needToFillSpecified }, this.getPozaOperationCompleted, userState);
		}

		private void OngetPozaOperationCompleted(object arg) {
			if (this.getPozaCompleted != null) {
				InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
				this.getPozaCompleted(this, new getPozaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		[SoapDocumentMethod("http://tempuri.org/IServiceTellaRio/GetTraduceri", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		[return: XmlElement(IsNullable = true)]
		public obiecteTraduceri GetTraduceri([XmlElement(IsNullable = true)] string androidID) {
			object[] results = this.Invoke("GetTraduceri", new object[] { androidID });
			return (obiecteTraduceri)results[0];
		}

		public void GetTraduceriAsync(string androidID) {
			this.GetTraduceriAsync(androidID, null);
		}

		public void GetTraduceriAsync(string androidID, object userState) {
			if (this.GetTraduceriOperationCompleted == null) {
				this.GetTraduceriOperationCompleted = new SendOrPostCallback(this.OnGetTraduceriOperationCompleted);
			}
			this.InvokeAsync("GetTraduceri", new object[] { androidID }, this.GetTraduceriOperationCompleted, userState);
		}

		private void OnGetTraduceriOperationCompleted(object arg) {
			if (this.GetTraduceriCompleted != null) {
				InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
				this.GetTraduceriCompleted(this, new GetTraduceriCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		[SoapDocumentMethod("http://tempuri.org/IServiceTellaRio/ExecuteSQL", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		[return: XmlElement(IsNullable = true)]
		public string ExecuteSQL([XmlElement(IsNullable = true)] string sqlCmd) {
			object[] results = this.Invoke("ExecuteSQL", new object[] { sqlCmd });
			return (string)results[0];
		}

		public void ExecuteSQLAsync(string sqlCmd) {
			this.ExecuteSQLAsync(sqlCmd, null);
		}

		public void ExecuteSQLAsync(string sqlCmd, object userState) {
			if (this.ExecuteSQLOperationCompleted == null) {
				this.ExecuteSQLOperationCompleted = new SendOrPostCallback(this.OnExecuteSQLOperationCompleted);
			}
			this.InvokeAsync("ExecuteSQL", new object[] { sqlCmd }, this.ExecuteSQLOperationCompleted, userState);
		}

		private void OnExecuteSQLOperationCompleted(object arg) {
			if (this.ExecuteSQLCompleted != null) {
				InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
				this.ExecuteSQLCompleted(this, new ExecuteSQLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		[SoapDocumentMethod("http://tempuri.org/IServiceTellaRio/ExecuteSQLDS", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		[return: XmlArray(IsNullable = true)]
		[return: XmlArrayItem("ArrayOfstring", Namespace = "http://schemas.microsoft.com/2003/10/Serialization/Arrays")]
		[return: XmlArrayItem(Namespace = "http://schemas.microsoft.com/2003/10/Serialization/Arrays", NestingLevel = 1)]
		public string[][] ExecuteSQLDS([XmlElement(IsNullable = true)] string sqlCmd) {
			object[] results = this.Invoke("ExecuteSQLDS", new object[] { sqlCmd });
			return (string[][])results[0];
		}

		public void ExecuteSQLDSAsync(string sqlCmd) {
			this.ExecuteSQLDSAsync(sqlCmd, null);
		}

		public void ExecuteSQLDSAsync(string sqlCmd, object userState) {
			if (this.ExecuteSQLDSOperationCompleted == null) {
				this.ExecuteSQLDSOperationCompleted = new SendOrPostCallback(this.OnExecuteSQLDSOperationCompleted);
			}
			this.InvokeAsync("ExecuteSQLDS", new object[] { sqlCmd }, this.ExecuteSQLDSOperationCompleted, userState);
		}

		private void OnExecuteSQLDSOperationCompleted(object arg) {
			if (this.ExecuteSQLDSCompleted != null) {
				InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
				this.ExecuteSQLDSCompleted(this, new ExecuteSQLDSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		[SoapDocumentMethod("http://tempuri.org/IServiceTellaRio/TrimiteTraduceriLipsa", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public void TrimiteTraduceriLipsa([XmlElement(IsNullable = true)] string androidID, [XmlArray(IsNullable = true)] [XmlArrayItem(Namespace = "http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] lipsa) {
			this.Invoke("TrimiteTraduceriLipsa", new object[] { androidID, lipsa });
		}

		public void TrimiteTraduceriLipsaAsync(string androidID, string[] lipsa) {
			this.TrimiteTraduceriLipsaAsync(androidID, lipsa, null);
		}

		public void TrimiteTraduceriLipsaAsync(string androidID, string[] lipsa, object userState) {
			if (this.TrimiteTraduceriLipsaOperationCompleted == null) {
				this.TrimiteTraduceriLipsaOperationCompleted = new SendOrPostCallback(this.OnTrimiteTraduceriLipsaOperationCompleted);
			}
			this.InvokeAsync("TrimiteTraduceriLipsa", new object[] { androidID, lipsa }, this.TrimiteTraduceriLipsaOperationCompleted, userState);
		}

		private void OnTrimiteTraduceriLipsaOperationCompleted(object arg) {
			if (this.TrimiteTraduceriLipsaCompleted != null) {
				InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
				this.TrimiteTraduceriLipsaCompleted(this, new AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		[SoapDocumentMethod("http://tempuri.org/IServiceTellaRio/GetCategorii", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		[return: XmlElement(IsNullable = true)]
		public obiecteListaIdsNume GetCategorii([XmlElement(IsNullable = true)] string androidID) {
			object[] results = this.Invoke("GetCategorii", new object[] { androidID });
			return (obiecteListaIdsNume)results[0];
		}

		public void GetCategoriiAsync(string androidID) {
			this.GetCategoriiAsync(androidID, null);
		}

		public void GetCategoriiAsync(string androidID, object userState) {
			if (this.GetCategoriiOperationCompleted == null) {
				this.GetCategoriiOperationCompleted = new SendOrPostCallback(this.OnGetCategoriiOperationCompleted);
			}
			this.InvokeAsync("GetCategorii", new object[] { androidID }, this.GetCategoriiOperationCompleted, userState);
		}

		private void OnGetCategoriiOperationCompleted(object arg) {
			if (this.GetCategoriiCompleted != null) {
				InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
				this.GetCategoriiCompleted(this, new GetCategoriiCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		[SoapDocumentMethod("http://tempuri.org/IServiceTellaRio/CreateEvent", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		[return: XmlElement(IsNullable = true)]
		public obiectesIdsNume CreateEvent([XmlElement(IsNullable = true)] string androidID, [XmlElement(IsNullable = true)] string idCategorie, double latitudine, [XmlIgnore] bool latitudineSpecified, double longitudine, [XmlIgnore] bool longitudineSpecified, [XmlElement(IsNullable = true)] string descriere) {
			object[] results = this.Invoke("CreateEvent", new object[] { androidID, idCategorie, latitudine, latitudineSpecified, longitudine, longitudineSpecified, descriere });
			return (obiectesIdsNume)results[0];
		}

		public void CreateEventAsync(string androidID, string idCategorie, double latitudine, bool latitudineSpecified, double longitudine, bool longitudineSpecified, string descriere) {
			this.CreateEventAsync(androidID, idCategorie, latitudine, latitudineSpecified, longitudine, longitudineSpecified, descriere, null);
		}

		public void CreateEventAsync(string androidID, string idCategorie, double latitudine, bool latitudineSpecified, double longitudine, bool longitudineSpecified, string descriere, object userState) {
			if (this.CreateEventOperationCompleted == null) {
				this.CreateEventOperationCompleted = new SendOrPostCallback(this.OnCreateEventOperationCompleted);
			}
			this.InvokeAsync("CreateEvent", new object[] { androidID, idCategorie, latitudine, latitudineSpecified, longitudine, longitudineSpecified, descriere }, this.CreateEventOperationCompleted, userState);
		}

		private void OnCreateEventOperationCompleted(object arg) {
			if (this.CreateEventCompleted != null) {
				InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
				this.CreateEventCompleted(this, new CreateEventCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		[SoapDocumentMethod("http://tempuri.org/IServiceTellaRio/FinalizeEvent", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		[return: XmlElement(IsNullable = true)]
		public obiectesIdsNume FinalizeEvent([XmlElement(IsNullable = true)] string androidID, [XmlElement(IsNullable = true)] string idEveniment, int action, [XmlIgnore] bool actionSpecified) {
			object[] results = this.Invoke("FinalizeEvent", new object[] { androidID, idEveniment, action, actionSpecified });
			return (obiectesIdsNume)results[0];
		}

		public void FinalizeEventAsync(string androidID, string idEveniment, int action, bool actionSpecified) {
			this.FinalizeEventAsync(androidID, idEveniment, action, actionSpecified, null);
		}

		public void FinalizeEventAsync(string androidID, string idEveniment, int action, bool actionSpecified, object userState) {
			if (this.FinalizeEventOperationCompleted == null) {
				this.FinalizeEventOperationCompleted = new SendOrPostCallback(this.OnFinalizeEventOperationCompleted);
			}
			this.InvokeAsync("FinalizeEvent", new object[] { androidID, idEveniment, action, actionSpecified }, this.FinalizeEventOperationCompleted, userState);
		}

		private void OnFinalizeEventOperationCompleted(object arg) {
			if (this.FinalizeEventCompleted != null) {
				InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
				this.FinalizeEventCompleted(this, new FinalizeEventCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		[SoapDocumentMethod("http://tempuri.org/IServiceTellaRio/RegisterTerminal", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		[return: XmlElement(IsNullable = true)]
		public obiectesIdsNume RegisterTerminal([XmlElement(IsNullable = true)] string androidID, [XmlElement(IsNullable = true)] string idZona, [XmlElement(IsNullable = true)] string detalii) {
			object[] results = this.Invoke("RegisterTerminal", new object[] { androidID, idZona, detalii });
			return (obiectesIdsNume)results[0];
		}

		public void RegisterTerminalAsync(string androidID, string idZona, string detalii) {
			this.RegisterTerminalAsync(androidID, idZona, detalii, null);
		}

		public void RegisterTerminalAsync(string androidID, string idZona, string detalii, object userState) {
			if (this.RegisterTerminalOperationCompleted == null) {
				this.RegisterTerminalOperationCompleted = new SendOrPostCallback(this.OnRegisterTerminalOperationCompleted);
			}
			this.InvokeAsync("RegisterTerminal", new object[] { androidID, idZona, detalii }, this.RegisterTerminalOperationCompleted, userState);
		}

		private void OnRegisterTerminalOperationCompleted(object arg) {
			if (this.RegisterTerminalCompleted != null) {
				InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
				this.RegisterTerminalCompleted(this, new RegisterTerminalCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		[SoapDocumentMethod("http://tempuri.org/IServiceTellaRio/VerificareDevice", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		[return: XmlElement(IsNullable = true)]
		public obiecteListaIdsNume VerificareDevice([XmlElement(IsNullable = true)] string androidID, [XmlElement(IsNullable = true)] string androidDescription) {
			object[] results = this.Invoke("VerificareDevice", new object[] { androidID, androidDescription });
			return (obiecteListaIdsNume)results[0];
		}

		public void VerificareDeviceAsync(string androidID, string androidDescription) {
			this.VerificareDeviceAsync(androidID, androidDescription, null);
		}

		public void VerificareDeviceAsync(string androidID, string androidDescription, object userState) {
			if (this.VerificareDeviceOperationCompleted == null) {
				this.VerificareDeviceOperationCompleted = new SendOrPostCallback(this.OnVerificareDeviceOperationCompleted);
			}
			this.InvokeAsync("VerificareDevice", new object[] { androidID, androidDescription }, this.VerificareDeviceOperationCompleted, userState);
		}

		private void OnVerificareDeviceOperationCompleted(object arg) {
			if (this.VerificareDeviceCompleted != null) {
				InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
				this.VerificareDeviceCompleted(this, new VerificareDeviceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		public new void CancelAsync(object userState) {
			base.CancelAsync(userState);
		}

		private bool IsLocalFileSystemWebService(string url) {
			if (url == null || url == string.Empty) {
				return false;
			}
			Uri wsUri = new Uri(url);
			if (wsUri.Port >= 1024 && string.Compare(wsUri.Host, "localHost", StringComparison.OrdinalIgnoreCase) == 0) {
				return true;
			}
			return false;
		}
	}
}
