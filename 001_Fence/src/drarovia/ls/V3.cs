using System.Configuration;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace Fence.drarovia.ls
{
    /// <summary>
    /// Client of the licence web service (SOAP). Its address is the LicenseServiceUrl setting of
    /// the program's configuration file.
    /// </summary>
    [WebServiceBinding(Name = "V3Soap", Namespace = V3.NS)]
    public class V3 : SoapHttpClientProtocol
    {
        public const string NS = "urn:fence:licensing:v3";

        public V3()
        {
            this.Url = ConfigurationManager.AppSettings["LicenseServiceUrl"];
        }

        [SoapDocumentMethod(NS + "/GetLicenseByInstallationID", RequestNamespace = NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public RequestResult GetLicenseByInstallationID(string installationId, out License license)
        {
            object[] results = this.Invoke("GetLicenseByInstallationID", new object[] { installationId });
            license = (License)results[1];
            return (RequestResult)results[0];
        }

        [SoapDocumentMethod(NS + "/CheckLicense", RequestNamespace = NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public RequestResult CheckLicense(int licenseId, out LicenseStatus status, [XmlElement(IsNullable = true)] out int? restDays, out bool checkFlag)
        {
            object[] results = this.Invoke("CheckLicense", new object[] { licenseId });
            status = (LicenseStatus)results[1];
            restDays = (int?)results[2];
            checkFlag = (bool)results[3];
            return (RequestResult)results[0];
        }
    }

    /// <summary>
    /// Outcome of a licence service call; 0 is success.
    /// </summary>
    [XmlType(Namespace = V3.NS)]
    public class RequestResult
    {
        public int Code { get; set; }
    }

    [XmlType(Namespace = V3.NS)]
    public class License
    {
        public int Id { get; set; }

        /// <summary>
        /// True for the trial licence given by default.
        /// </summary>
        public bool Default { get; set; }
    }

    /// <summary>
    /// Status of a licence; 3 is active.
    /// </summary>
    [XmlType(Namespace = V3.NS)]
    public class LicenseStatus
    {
        public int Id { get; set; }
    }
}
