/*
 * Calls the licence server's Activate SOAP operation. LicensingService sends an ActivationRequest
 * made of install, machine and serial strings, and it reads back an ActivationResult. The Code of
 * that result gives the outcome, and License carries bytes that travel base64-encoded in the XML.
 */
namespace LicensingClient.LicenseServer
{
	using System;
	using System.Web.Services;
	using System.Web.Services.Protocols;
	using System.Xml.Serialization;

	/// <summary>
	/// Client proxy of the licence server's SOAP web service (document/literal, wrapped).
	/// </summary>
	[WebServiceBinding(Name = "LicensingServiceSoap", Namespace = "http://tempuri.org/")]
	public class LicensingService : SoapHttpClientProtocol
	{
		public LicensingService()
		{
			// The endpoint comes from the application's settings, so it can change without a
			// rebuild.
			Url = Properties.Settings.Default.LicensingClient_service_LicensingService;
		}

		[SoapDocumentMethod("http://tempuri.org/Activate", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public ActivationResult Activate(ActivationRequest request)
		{
			// Invoke returns the response's out values. Element 0 is the operation's return value.
			object[] results = Invoke("Activate", new object[] { request });
			return (ActivationResult)results[0];
		}
	}

	[Serializable]
	[XmlType(Namespace = "http://tempuri.org/")]
	public class ActivationRequest
	{
		public string InstallID { get; set; }

		public string MachineID { get; set; }

		public string Serial { get; set; }
	}

	[Serializable]
	[XmlType(Namespace = "http://tempuri.org/")]
	public class ActivationResult
	{
		public ActivationCode Code { get; set; }

		[XmlElement(DataType = "base64Binary")]
		public byte[] License { get; set; }
	}

	[Serializable]
	[XmlType(Namespace = "http://tempuri.org/")]
	public enum ActivationCode
	{
		Success,
		InvalidSerial,
		ActivationsExceeded,
		Failed
	}
}
